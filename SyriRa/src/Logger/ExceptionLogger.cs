using System;
using System.IO;

namespace Logger
{
    /// <summary>
    /// Appends one dated line a call to SyriRa.log in the user's temp folder.
    /// </summary>
    public class ExceptionLogger
    {
        /// <summary>
        /// Full path of the log file.
        /// </summary>
        public static readonly string LogFilePath = Path.Combine(Path.GetTempPath(), "SyriRa.log");

        private static readonly object m_objLock = new object();

        /// <summary>
        /// Class named in a line whose caller gives no class name.
        /// </summary>
        private string m_strClassName;

        public ExceptionLogger(string p_strClassName)
        {
            m_strClassName = p_strClassName;
        }

        /// <summary>
        /// Logs an exception raised in a class's method.
        /// </summary>
        public void LogError(string p_strClassName, string p_strMethod, Exception p_objException)
        {
            LogError(p_strClassName, p_strMethod, p_objException == null ? string.Empty : p_objException.ToString());
        }

        /// <summary>
        /// Logs a message from a class's method; never throws.
        /// </summary>
        public void LogError(string p_strClassName, string p_strMethod, string p_strMessage)
        {
            try
            {
                string sClassName = string.IsNullOrEmpty(p_strClassName) ? m_strClassName : p_strClassName;
                string sLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + sClassName + "." + p_strMethod + ": " +
                    (p_strMessage ?? string.Empty).Replace(Environment.NewLine, " | ") + Environment.NewLine;
                lock (m_objLock)
                {
                    File.AppendAllText(LogFilePath, sLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
