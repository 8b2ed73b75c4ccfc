/*
 * Buffers timing and trace log entries in two static in-memory queues and writes them to dated
 * text files under SlsLogs in the application base directory, so callers do not wait on file I/O.
 * InsertLog and InsertTrackLog add entries to the queues. The first call to each creates its queue
 * and starts a background thread, LogManager or TrackLogManager, which wakes once a minute or
 * every 30 seconds, drains the queue and appends the entries to disk. The appSettings key
 * logTimeConsuming turns both kinds on or off through IsRecordLog, and the writer threads reread
 * it while running. InsertLog and InsertTrackLog catch every exception, so logging never throws
 * into the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Diagnostics;
using Newtonsoft.Json;


namespace Beyond.Business
{
    public class LogMonitor
    {
        /// <summary>
        /// Holds timing entries until the LogManager thread drains them. It stays null until the
        /// first InsertLog call creates it under lock o.
        /// </summary>
        private static Queue<TimeConsumingLogInfo> LogTimeQueue = null;
        private static Queue<TrackLogInfo> TrackLogQueue = null;
        /// <summary>
        /// True while DequeueLog is draining, so the writer loop does not start a second drain.
        /// _IsRunStr plays the same part for DequeueTrackLog.
        /// </summary>
        private static bool _IsRun = false;
        private static bool _IsRunStr = false;

        /// <summary>
        /// Guards the one-time creation of both queues and the start of their writer threads.
        /// </summary>
        private static object o = new object();
        /// <summary>
        /// Serialises Enqueue by callers against Dequeue by the writer thread for LogTimeQueue;
        /// oTrack does the same for TrackLogQueue.
        /// </summary>
        private static object oLog = new object();
        private static object oTrack = new object();
        /// <summary>
        /// Is 0 until the setting has been read, 1 when logTimeConsuming is TRUE in any letter
        /// case, and -1 for any other value. While it is -1, both Insert methods drop entries at
        /// once.
        /// </summary>
        public static int IsRecordLog = 0;

        public static bool IsRun
        {
            get { return _IsRun; }
            private set { _IsRun = value; }
        }
        public static bool IsRunStr
        {
            get { return _IsRunStr; }
            private set { _IsRunStr = value; }
        }
        public static void InsertLog(TimeConsumingLogInfo log)
        {
            // Only -1 stops recording. Entries logged while the value is still 0, before the
            // setting is first read, are kept.
            if (IsRecordLog < 0)
                return;
            try
            {
                // Double-checked creation: the outer test avoids taking the lock on every call,
                // and the inner test stops two first callers from each creating a queue and
                // starting a thread.
                if (LogTimeQueue == null)
                {
                    lock (o)
                    {
                        if (LogTimeQueue == null)
                        {
                            LogTimeQueue = new Queue<TimeConsumingLogInfo>();
                            try
                            {
                                // If the key is missing, ToUpper throws on null and the catch
                                // ignores it, so IsRecordLog stays 0 and logging stays on.
                                // Example: "true" gives 1 and "yes" gives -1, but the entry that
                                // triggered initialisation is still queued.
                                string isrecordLog = System.Configuration.ConfigurationManager.AppSettings["logTimeConsuming"];
                                IsRecordLog = isrecordLog.ToUpper() == "TRUE" ? 1 : -1;
                            }
                            catch (Exception) { }
                            LogManager();
                        }
                    }
                }
                // Entries are dropped once more than 100000 are waiting, which bounds memory if
                // the writer falls behind.
                if (LogTimeQueue.Count > 100000)
                    return;
                // LogTime is overwritten here, so the file shows when the entry was queued, and
                // any value the caller set is replaced.
                log.LogTime = DateTime.Now;
                lock (oLog)
                {
                    // Enqueue and Dequeue on the writer thread both lock oLog.
                    LogTimeQueue.Enqueue(log);
                }
            }
            catch (Exception ex)
            { }
        }
        public static void InsertTrackLog(TrackLogInfo log, Stopwatch sw = null)
        {
            if (IsRecordLog < 0)
                return;
            try
            {
                // Creation mirrors InsertLog but does not read the setting; TrackLogManager reads
                // it on its first pass. The 100000 cap is checked only when the queue already
                // existed.
                if (TrackLogQueue == null)
                {
                    lock (o)
                    {
                        if (TrackLogQueue == null)
                        {
                            TrackLogQueue = new Queue<TrackLogInfo>();

                            TrackLogManager();
                        }
                    }
                }
                else if (TrackLogQueue.Count > 100000)
                    return;
                // With a Stopwatch and no TimeOut set, the elapsed time becomes TimeOut and the
                // watch restarts from zero, so one Stopwatch passed to successive calls times each
                // step separately. Example: after 250 ms the entry gets TimeOut 250, and the next
                // call measures from this point.
                if (sw != null && log.TimeOut == 0)
                {
                    sw.Stop();
                    log.TimeOut = sw.ElapsedMilliseconds;
                    sw.Reset();
                    sw.Start();//关闭对象,启动新的耗时操作的计时


                }
                log.LogTime = DateTime.Now;
                lock (oTrack)
                {
                    TrackLogQueue.Enqueue(log);
                }
            }
            catch (Exception ex)
            { }
        }
        private static void LogManager()
        {
            var timeCount = 0;

            // It is a background thread, so it does not keep the process alive, and entries still
            // queued at exit are not written.
            new Thread(new ThreadStart(() =>
                 {
                     while (true)
                     {
                         if (_IsRun == false && LogTimeQueue.Count > 0)
                         {
                             DequeueLog();
                         }
                         timeCount++;
                         
                         // With a 60-second sleep, the setting is reread on every 11th pass, about
                         // every 11 minutes, so a change to logTimeConsuming takes effect without
                         // a restart.
                         if (timeCount > 10)
                         {
                             try
                             {
                                 string isrecordLog = System.Configuration.ConfigurationManager.AppSettings["logTimeConsuming"];
                                 IsRecordLog = isrecordLog.ToUpper() == "TRUE" ? 1 : -1;
                             }
                             catch (Exception) { }

                             timeCount = 0;
                         }
                         Thread.Sleep(1000 * 60);
                     }
                 }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 追踪日志管理
        /// </summary>
        private static void TrackLogManager()
        {
            new Thread(new ThreadStart(() =>
            {
                while (true)
                {
                    // The trace writer drains first and then rereads the setting on every
                    // 30-second pass.
                    if (IsRunStr == false && TrackLogQueue.Count > 0)
                    {
                        DequeueTrackLog();
                    }
                    try
                    {
                        string isrecordLog = System.Configuration.ConfigurationManager.AppSettings["logTimeConsuming"];
                        IsRecordLog = isrecordLog.ToUpper() == "TRUE" ? 1 : -1;
                    }
                    catch (Exception) { }
                    Thread.Sleep(1000 * 30);
                }
            }))
            { IsBackground = true }.Start();
        }
        /// <summary>
        /// 出列
        /// </summary>
        private static void DequeueLog()
        {
            // Entries go to SaveLog in batches of up to 100, one file write per batch. Example:
            // 250 queued entries give writes of 100, 100 and a final 50. Entries added during the
            // drain are picked up by the same loop.
            _IsRun = true;
            TimeConsumingLogInfo log = null;
            List<TimeConsumingLogInfo> timeList = new List<TimeConsumingLogInfo>(100);
            while (true)
            {
                if (LogTimeQueue.Count < 1)
                {
                    break;
                }
                lock (oLog)
                {
                    log = LogTimeQueue.Dequeue();
                }
                if (log == null)
                {
                    break;
                }
                timeList.Add(log);

                if (timeList.Count >= 100)
                {
                    SaveLog(timeList);
                    timeList = new List<TimeConsumingLogInfo>();
                }
            }
            // This call writes the remainder. SaveLog returns at once when the list is empty, as
            // it is after an exact multiple of 100.
            SaveLog(timeList);
            _IsRun = false;
        }

        /// <summary>
        /// 追踪日志出列
        /// </summary>
        private static void DequeueTrackLog()
        {
            // Unlike DequeueLog, each trace entry is written with its own file open and close.
            _IsRunStr = true;
            TrackLogInfo log = null;
            while (true)
            {
                if (TrackLogQueue.Count < 1)
                {
                    break;
                }
                lock (oTrack)
                {
                    log = TrackLogQueue.Dequeue();
                }
                if (log == null)
                {
                    break;
                }
                SaveTrackLog(log);
            }
            _IsRunStr = false;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="logs"></param>
        private static void SaveLog(List<TimeConsumingLogInfo> logs)
        {
            if (logs == null || logs.Count < 1)
                return;
            var sb = new StringBuilder();
            foreach (var log in logs)
            {
                // Entries are separated by "\r\n", and SaveLog adds one after the last entry.
                if (sb.Length > 0)
                    sb.Append("\r\n");
                // Writes one line per entry, with fields joined by "   &   ": time to
                // milliseconds, method, "Part" plus PartNum, order number, duration and remark.
                sb.Append(log.LogTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "   &   " + log.Method + "   &   Part" + log.PartNum + "   &   " + log.OrderNo + "   &   " + log.Duration.ToString() + "   &   " + log.Remake);
            }
            string fileName = DateTime.Now.ToString("yyyyMMdd") + "log.txt";
            SaveLog(sb.ToString(), fileName);
        }

        /// <summary>
        /// 保存追踪日志
        /// </summary>
        /// <param name="log"></param>
        private static void SaveTrackLog(TrackLogInfo log)
        {
            // Plain entries are built from Method, OrderNo, Context and Remake. The time runs
            // straight into Method with no separator.
            var context = log.LogTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + log.Method + "@   OrderNo：" + log.OrderNo + "  &内容：" + log.Context + "  &Remake：" + log.Remake;
            // IsNew entries are written as the time followed by the whole entry serialised to JSON
            // in brackets, so every property, including TimeOut, reaches the file.
            if (log.IsNew)
            {
                context = log.LogTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + "  -----  [" + JsonConvert.SerializeObject(log) + "]";
            }
            string fileName = DateTime.Now.ToString("yyyyMMdd") + log.Suffix + ".txt";
            // Suffix chooses the folder under SlsLogs, so each kind of trace gets its own
            // directory. A null Suffix resolves to the SlsLogs folder itself.
            SaveLog(context, fileName, log.Suffix);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="context"></param>
        /// <param name="fileName"></param>
        /// <param name="pathStr"></param>
        private static void SaveLog(string context, string fileName, string pathStr = "LogTimeConsuming")
        {
            try
            {
                // The file written is SlsLogs\<pathStr>\<yyyyMMdd>log.txt under the base
                // directory, one file per folder per day, dated at the time of writing. Example:
                // all timing batches written on one day append to SlsLogs\LogTimeConsuming\<that
                // date>log.txt.
                string logPath = AppDomain.CurrentDomain.BaseDirectory + "SlsLogs\\" + pathStr;
                if (!Directory.Exists(logPath))
                    Directory.CreateDirectory(logPath);
                string path = logPath + "\\" + DateTime.Now.ToString("yyyyMMdd") + "log.txt";
                FileStream fs = null;
                // Create is used for a new file and Append otherwise. Each call opens and closes
                // the file, and any I/O exception is swallowed, so that text is lost.
                if (!File.Exists(path))
                    fs = new FileStream(path, FileMode.Create);
                else
                    fs = new FileStream(path, FileMode.Append);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                sw.Write(context + "\r\n");
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch (Exception ex)
            { }
        }
    }
    /// <summary>
    /// 接口时间消耗日志实体类
    /// </summary>
    public class TimeConsumingLogInfo
    {
        /// <summary>
        /// These fields supply the columns that SaveLog writes. LogTime is set by InsertLog, so
        /// callers need not fill it.
        /// </summary>
        private string _method = null;
        private string _orderNo = null;
        private long _duration = 0;
        private DateTime _logTime;
        private int _partNum = 0;
        private string _remake = null;
        /// <summary>
        /// 请求方法名称
        /// </summary>
        public string Method
        {
            get { return _method; }
            set { _method = value; }
        }
        /// <summary>
        /// 请求订单号
        /// </summary>
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 请求所需总时间
        /// </summary>
        public long Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        /// <summary>
        /// 请求记录时
        /// </summary>
        public DateTime LogTime
        {
            get { return _logTime; }
            set { _logTime = value; }
        }
        /// <summary>
        /// 请求方法位置序号
        /// </summary>
        public int PartNum
        {
            get { return _partNum; }
            set { _partNum = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remake
        {
            get { return _remake; }
            set { _remake = value; }
        }
    }

    /// <summary>
    /// 追踪日志实体类
    /// </summary>
    public class TrackLogInfo
    {
        private string _method = null;//方法名称
        private string _orderNo = null;//订单号 || 用户id
        private string _context = null;//内容
        private string _remake = null;//备注
        /// <summary>
        /// Defaults to the creation time, but InsertTrackLog overwrites it with the time the entry
        /// is queued.
        /// </summary>
        private DateTime _time = DateTime.Now;//记录时间
        /// <summary>
        /// Selects the folder the entry is written to; see SaveTrackLog.
        /// </summary>
        private string _suffix = null;//该类日志区别后缀
        private bool _write = false;//本次方法运行是否需要写入日志
        /// <summary>
        /// Filled from the Stopwatch in InsertTrackLog only while still 0, so a value set by the
        /// caller is kept.
        /// </summary>
        private long _timeout = 0;//操作耗时

        /// <summary>
        /// 使用新的结构
        /// </summary>
        public bool IsNew = false;
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime LogTime
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// 方法位置
        /// </summary>
        public string Method
        {
            get { return _method; }
            set { _method = value; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 追踪内容
        /// </summary>
        public string Context
        {
            get { return _context; }
            set { _context = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remake
        {
            get { return _remake; }
            set { _remake = value; }
        }
        /// <summary>
        /// 文件后缀
        /// </summary>
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }
        /// <summary>
        /// 是否需要写入日志
        /// </summary>
        public bool Write
        {
            get { return _write; }
            set { _write = value; }
        }
        /// <summary>
        /// 操作耗时
        /// </summary>
        public long TimeOut
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

    }
}
