using System.Configuration;
using System.Web;

namespace FT
{
    /// <summary>
    /// Helpers that the pages share.
    /// </summary>
    public static class Utility
    {
        private static string UserAgent
        {
            get { return HttpContext.Current.Request.UserAgent ?? string.Empty; }
        }

        /// <summary>
        /// True for a phone's browser; a tablet is not a phone.
        /// </summary>
        public static bool IsMobileDevice()
        {
            string strAgent = UserAgent;
            return !IsTabletDevice() && (strAgent.Contains("Mobile") || strAgent.Contains("iPhone"));
        }

        /// <summary>
        /// True for a tablet's browser: an iPad, a tablet, or Android without "Mobile".
        /// </summary>
        public static bool IsTabletDevice()
        {
            string strAgent = UserAgent;
            return strAgent.Contains("iPad") || strAgent.Contains("Tablet")
                || (strAgent.Contains("Android") && !strAgent.Contains("Mobile"));
        }

        /// <summary>
        /// The head markup that links the named stylesheet from the CSSFolder setting.
        /// </summary>
        public static string IncludeCSS(string strName)
        {
            return "<link rel=\"stylesheet\" type=\"text/css\" href=\""
                + HttpUtility.HtmlAttributeEncode(ConfigurationManager.AppSettings["CSSFolder"] + strName + ".css") + "\" />";
        }
    }
}
