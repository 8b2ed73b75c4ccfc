using System;
using System.Linq;

namespace Beyond.Business.Log
{
    public   sealed class Loggers
    {
        public Loggers()
        {
        }

        #region static members

        private static object m_objStaticLogLock = new object();
        /// <summary>
        /// Format: {0}-->Current log dateTime; {1}-->log description;
        /// </summary>
        public const string LOG_FORMAT_COMMON = "【{0}】:{1}";
        /// <summary>
        /// Format:{0}-->Current log dateTime; {1}-->exception message; {2}-->exception stacktrace;
        /// </summary>
        public const string LOG_FORMAT_EXCEPTION = "【{0}】:{1}\r\n{2}";
        /// <summary>
        /// 日志文件名称
        /// </summary>
        public const string LOG_FILENAME = "yyyy-MM-dd HH-mm";
        /// <summary>
        /// 日志文件后缀名
        /// </summary>
        public const string LOG_FILE_SUFFIX_NAME = "{0}.txt";


        #endregion

        #region instance Members

        /// <summary>
        /// Log normal information from invoker, Format: {0}-->Current log dateTime; {1}-->log description;
        /// </summary>
        /// <param name="strLog">log description from invoker. </param>
        public static void WriteLine(string strLog)
        {
            PerformWriteLog(string.Format(LOG_FORMAT_COMMON, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), strLog));
        }

        /// <summary>
        /// Log exception information from invoker
        /// Format:{0}-->Current log dateTime; {1}-->exception message; {2}-->exception stacktrace;
        /// </summary>
        /// <param name="ex">exception information</param>

        public static void WriteLine(Exception ex)
        {
            // Message and stack trace go on separate lines under one timestamp; a null ex throws
            // here, outside the lock and the swallowing catch.
            PerformWriteLog(string.Format(LOG_FORMAT_EXCEPTION, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ex.Message, ex.StackTrace));
        }


        #endregion

        #region helper method

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="strLog"></param>
        private static void PerformWriteLog(string strLog)
        {
            // All threads share one static lock, so only one write runs at a time and lines from
            // parallel callers never interleave.
            System.Threading.Monitor.Enter(m_objStaticLogLock);
            try
            {
                // The folder is rebuilt from the clock on every call, so entries land in
                // log\year\month\day\ with unpadded numbers, e.g. log\2024\3\7\; the directory is
                // created on first use each day.
                string logBasedir = AppDomain.CurrentDomain.BaseDirectory + "log\\" + DateTime.Now.Year + "\\" + DateTime.Now.Month + "\\" + DateTime.Now.Day + "\\";
                if (!System.IO.Directory.Exists(logBasedir))
                {
                    System.IO.Directory.CreateDirectory(logBasedir);
                }
                // LOG_FILENAME is a format pattern, so a new file starts each minute, e.g.
                // "2024-03-07 14-05.txt".
                string logFileFullName = System.IO.Path.Combine(logBasedir, string.Format(LOG_FILE_SUFFIX_NAME, DateTime.Now.ToString(LOG_FILENAME)));

                // Opens or creates the file in append mode; if a write throws, the writer is not
                // closed here.
                System.IO.StreamWriter writer = System.IO.File.AppendText(logFileFullName);
                writer.WriteLine(strLog);
                writer.Flush();
                writer.Close();
            }
            catch
            {
            }
            finally
            {
                // Released in finally so a failed write never leaves the lock held for later
                // callers.
                System.Threading.Monitor.Exit(m_objStaticLogLock);
            }
        }

        #endregion
    }
}
