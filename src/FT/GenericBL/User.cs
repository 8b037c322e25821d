using System.Web;

namespace FT.GenericBL
{
    /// <summary>
    /// A signed-in trader.
    /// </summary>
    public class User
    {
        public string UserId { get; set; }
        public string GroupId { get; set; }
        public UserInfo UserInfo { get; set; }
    }

    /// <summary>
    /// What the sign-in found about the user, such as the user's OM database.
    /// </summary>
    public class UserInfo
    {
        public string OMConString { get; set; }
    }

    /// <summary>
    /// Holds the signed-in user in the session.
    /// </summary>
    public static class SessionManager
    {
        public static object GetLoggedinUser
        {
            get { return HttpContext.Current.Session["LoggedinUser"]; }
            set { HttpContext.Current.Session["LoggedinUser"] = value; }
        }
    }
}
