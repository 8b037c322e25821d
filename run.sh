#!/usr/bin/env bash
# The Broker Messages site on this machine: ./run.sh install | start | test | stop
# start: builds, starts PostgreSQL (a cluster of its own in .run/, on 127.0.0.1:55432, with the
# schema in db/schema.sql) and the site (fastcgi-mono-server4 behind nginx on 127.0.0.1:8086).
# test: start, then the tests, then stop.
set -euo pipefail
cd "$(dirname "$0")"
RUN=$PWD/.run WEB=$PWD/web PGBIN=/usr/lib/postgresql/15/bin
PGPORT=55432 SITEPORT=8086 FCGIPORT=9086
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

install() {
  apt-get update
  apt-get install -y mono-devel mono-fastcgi-server4 nginx-light postgresql
}

database() {
  mkdir -p "$RUN"
  if [ ! -d "$RUN/pg" ]; then
    mkdir "$RUN/pg" && chown postgres "$RUN/pg" 2>/dev/null || true
    as_postgres "$PGBIN/initdb" -D "$RUN/pg" -A trust -U postgres >/dev/null
  fi
  as_postgres "$PGBIN/pg_ctl" -D "$RUN/pg" status >/dev/null ||
    as_postgres "$PGBIN/pg_ctl" -D "$RUN/pg" -w -l "$RUN/pg/server.log" \
      -o "-p $PGPORT -k $RUN/pg -c listen_addresses=127.0.0.1" start >/dev/null
  psql -h 127.0.0.1 -p $PGPORT -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'om'" | grep -q 1 ||
    createdb -h 127.0.0.1 -p $PGPORT -U postgres om
  psql -q -h 127.0.0.1 -p $PGPORT -U postgres -d om -f db/schema.sql
}

site() {
  stop_site
  cat > "$RUN/nginx.conf" <<CONF
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log $RUN/nginx-access.log;
  client_body_temp_path $RUN/nginx-tmp; fastcgi_temp_path $RUN/nginx-tmp;
  proxy_temp_path $RUN/nginx-tmp; uwsgi_temp_path $RUN/nginx-tmp; scgi_temp_path $RUN/nginx-tmp;
  server {
    listen 127.0.0.1:$SITEPORT;
    location / {
      fastcgi_pass 127.0.0.1:$FCGIPORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME $WEB\$fastcgi_script_name;
    }
  }
}
CONF
  mkdir -p "$RUN/nginx-tmp"
  setsid fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGIPORT \
    >"$RUN/fastcgi.log" 2>&1 < /dev/null & echo $! > "$RUN/fastcgi.pid"
  nginx -c "$RUN/nginx.conf"
  for _ in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$SITEPORT/SignIn.ashx" && return; sleep 1
  done
  echo "the site did not answer; see $RUN/fastcgi.log" >&2; return 1
}

stop_site() {
  [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
  [ -f "$RUN/fastcgi.pid" ] && kill -- "-$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
  rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
}

start() {
  dotnet build src -c Release -nologo -v q
  database
  site
  echo "Sign in: http://127.0.0.1:$SITEPORT/SignIn.ashx?user=U1&group=G1"
}

stop() {
  stop_site
  [ -d "$RUN/pg" ] && as_postgres "$PGBIN/pg_ctl" -D "$RUN/pg" -m fast stop >/dev/null 2>&1 || true
}

test() {
  dotnet build tests -c Release -nologo -v q
  start
  trap stop EXIT
  dotnet test tests -c Release --no-build -nologo
}

"${1:?usage: ./run.sh install|start|test|stop}"
