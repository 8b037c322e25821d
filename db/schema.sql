-- The OM database's broker messages: each is addressed to one user or to one group.
CREATE TABLE IF NOT EXISTS broker_messages (
    message_id   serial PRIMARY KEY,
    user_id      varchar(50),
    group_id     varchar(50),
    message_date timestamp NOT NULL DEFAULT now(),
    subject      varchar(200) NOT NULL,
    message      text NOT NULL
);
