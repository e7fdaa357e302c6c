/*
 * Appends timestamped error lines to ErrorLog.txt in the application base directory; the exception
 * overload hands its text to the string overload, which does all the writing.
 */
using System;
using System.IO;
using System.Text;

namespace jalmeBex.Pub.Utility
{
    /// <summary>
    /// 错误日志: appends to ErrorLog.txt in the program folder. Logging never throws.
    /// </summary>
    public class clsLogText
    {
        /// <summary>
        /// Static, so every instance and every thread takes turns on the one file.
        /// </summary>
        private static readonly object s_objLock = new object();

        public void LogError(Exception p_objEx)
        {
            // A null exception still writes a line that holds only the timestamp.
            LogError(p_objEx == null ? "" : p_objEx.ToString());
        }

        public void LogError(string p_strMessage)
        {
            try
            {
                lock (s_objLock)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + p_strMessage + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
