using System;
using System.IO;

namespace BeyondV3.Utility
{
    public class LogHelper
    {
        /// <summary>
        /// Appends a time-stamped line to Log/&lt;folder&gt;/yyyyMMdd.log under the application folder;
        /// folder may end with a path separator ("FPX_Log\\").
        /// </summary>
        public static void LogMessage(string message, string folder)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", (folder ?? "").Trim('\\', '/'));
            Directory.CreateDirectory(dir);
            lock (typeof(LogHelper))
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
