/*
 * Info and Error pass each message straight to one shared TrLog named "Beyond", which is created
 * once, when the class is first used.
 */
using Quadario.LogCore;

namespace Beyond.Common.Logs
{
    /// <summary>
    /// 日志：写入名为 Beyond 的 log4net 日志（经 TrLog）。
    /// </summary>
    public static class Logger
    {
        private static readonly TrLog log = TrLog.GetTrLog("Beyond");

        public static void Info(string message)
        {
            log.Info(message);
        }

        public static void Error(string message)
        {
            log.Error(message);
        }
    }
}
