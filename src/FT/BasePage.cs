using System.Configuration;

namespace FT
{
    /// <summary>
    /// Base class of the site's pages.
    /// </summary>
    public class BasePage : System.Web.UI.Page
    {
        /// <summary>
        /// The images folder from the settings, ending with "/".
        /// </summary>
        public static string IMAGESFolder
        {
            get { return ConfigurationManager.AppSettings["IMAGESFolder"]; }
        }
    }
}
