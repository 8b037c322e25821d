using System.Configuration;

namespace FT.GenericBL
{
    /// <summary>
    /// The trading site's settings, from web.config's appSettings.
    /// </summary>
    public static class ConfigManager
    {
        /// <summary>
        /// "ON" shows the footer on the inner pages.
        /// </summary>
        public static string TORVEZA_INNERPAGE_FOOTER_ACTIVATION
        {
            get { return ConfigurationManager.AppSettings["TORVEZA_INNERPAGE_FOOTER_ACTIVATION"]; }
        }
    }

    /// <summary>
    /// The settings shared by every part of the program, from web.config's appSettings.
    /// </summary>
    public static class GenericConfigManager
    {
        /// <summary>
        /// "ON" writes each logged exception's stack trace to the error log.
        /// </summary>
        public static string EXCEPTION_STACKTRACE_STATUS
        {
            get { return ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"]; }
        }
    }
}
