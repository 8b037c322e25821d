// Stand-in for the larger program's sign-in service, which is not part of this project.
// /SignIn.ashx?user=U1&group=G1 signs that user of that group in, with the OM connection string
// from web.config, puts the user in the session where SessionManager reads it, and redirects to
// the Broker Messages page. It checks no password.
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using FT.GenericBL;

namespace Stubs
{
    public class SignIn : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            SessionManager.GetLoggedinUser = new User
            {
                UserId = context.Request.QueryString["user"],
                GroupId = context.Request.QueryString["group"],
                UserInfo = new UserInfo { OMConString = ConfigurationManager.ConnectionStrings["OM"].ConnectionString }
            };
            context.Response.Redirect("~/TORVEZA/BrokerMessagesM.aspx", false);
        }
    }
}
