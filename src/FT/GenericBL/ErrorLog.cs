/*
 * Formats one entry per caught exception, holding the time, page, method and message, and appends
 * it to the file that the ERROR_LOG_FILE setting maps to. When the status argument is "ON", the
 * entry also carries the stack trace.
 */
using System;
using System.Configuration;
using System.IO;
using System.Web.Hosting;

namespace FT.GenericBL
{
    /// <summary>
    /// Writes caught exceptions to the error log file named by the ERROR_LOG_FILE setting.
    /// </summary>
    public static class ErrorLog
    {
        private static readonly object objLock = new object();

        public static void WriteLog(string strPage, string strMethod, string strStackTraceStatus, Exception objExp)
        {
            string strEntry = string.Format("{0:yyyy-MM-dd HH:mm:ss} Page: {1} Method: {2} Error: {3}{4}",
                DateTime.Now, strPage, strMethod, objExp.Message, Environment.NewLine);
            if (strStackTraceStatus == "ON")
            {
                strEntry += objExp.StackTrace + Environment.NewLine;
            }
            // The lock keeps appends from concurrent requests in this process from interleaving in
            // the file.
            lock (objLock)
            {
                File.AppendAllText(HostingEnvironment.MapPath(ConfigurationManager.AppSettings["ERROR_LOG_FILE"]), strEntry);
            }
        }
    }
}
