/*
 * Wraps a log4net ILog behind a level enum, so callers can pick a level either as a value or
 * through a named method. Constructors and the GetTrLog factories resolve the ILog from LogManager
 * by type or by name. Every level method funnels into Log or LogFormat, which use a switch to call
 * the matching ILog method. Log also chooses between the overloads with and without an exception,
 * depending on whether one was given.
 */
using System;

namespace Quadario.LogCore
{
    /// <summary>
    /// 日志级别枚举
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// The switches in Log and LogFormat match on these names. A value outside the five, such
        /// as (LogLevel)0, matches no case, so nothing is written and nothing throws.
        /// </summary>
        Debug = 1, Error = 2, Fatal = 3, Info = 4, Warn = 5
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        None = 0,
        File = 1,
        Email = 2,
        ClientLog = 3,
        Sql = 4
    }

    /// <summary>
    ///日志操作类
    /// </summary>
    public class TrLog
    {
        /// <summary>
        /// 是否初始化
        /// </summary>
        public static bool IsInit = false;

        /// <summary>
        ///LOG实现
        /// </summary>
        public log4net.ILog TrILog
        {
            // The setter is public, so the underlying logger can be replaced after construction.
            // All logging goes through this property, so a null value makes the next log call
            // throw NullReferenceException.
            set;
            get;
        }

        /// <summary>
        /// 类型
        /// </summary>
        public static LogType LogType
        {
            set;
            get;
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            if (IsInit)
            {
                return;
            }

        }


        #region 构造函数
        public TrLog()
        {
            // DeclaringType here is TrLog itself, so a wrapper built with no argument logs under
            // this class's name, not the caller's.
            this.TrILog = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        public TrLog(System.Type type)
        {
            // log4net keys loggers by name (a type maps to its full name), so wrappers created for
            // the same type share one underlying logger even though each wrapper is a new object.
            this.TrILog = log4net.LogManager.GetLogger(type);
        }

        public TrLog(string name)
        {
            this.TrILog = log4net.LogManager.GetLogger(name);
        }

        /// <summary>
        /// 根据名称获取实例
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static TrLog GetTrLog(string name)
        {
            // Each call allocates a new wrapper. Only the ILog underneath is reused for a repeated
            // name.
            return new TrLog(name);

        }

        /// <summary>
        /// 根据类型获取实例
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static TrLog GetTrLog(System.Type type)
        {
            return new TrLog(type);
        }

        #endregion


        #region 日志操作
        /// <summary>
        /// 日志
        /// </summary>
        /// <param name="level"></param>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Log(LogLevel level, object message, System.Exception exception)
        {
            // A null exception selects the message-only ILog overload. Any other value selects the
            // overload that also records the exception. For example, Log(LogLevel.Warn, "x", null)
            // becomes TrILog.Warn("x"), while passing an exception ex becomes TrILog.Warn("x",
            // ex).
            if (exception == null)
            {
                switch (level)
                {
                    case LogLevel.Debug:
                        this.TrILog.Debug(message);
                        break;
                    case LogLevel.Error:
                        this.TrILog.Error(message);
                        break;
                    case LogLevel.Fatal:
                        this.TrILog.Fatal(message);
                        break;
                    case LogLevel.Info:
                        this.TrILog.Info(message);
                        break;
                    case LogLevel.Warn:
                        this.TrILog.Warn(message);
                        break;
                }
            }
            else
            {
                switch (level)
                {
                    case LogLevel.Debug:
                        this.TrILog.Debug(message, exception);
                        break;
                    case LogLevel.Error:
                        this.TrILog.Error(message, exception);
                        break;
                    case LogLevel.Fatal:
                        this.TrILog.Fatal(message, exception);
                        break;
                    case LogLevel.Info:
                        this.TrILog.Info(message, exception);
                        break;
                    case LogLevel.Warn:
                        this.TrILog.Warn(message, exception);
                        break;
                }
            }


        }

        /// <summary>
        /// 格式化 日志
        /// </summary>
        /// <param name="level"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public void LogFormat(LogLevel level, string format, params object[] args)
        {
            // The args array is handed on as the params array of the matching format method, so
            // placeholders follow String.Format rules. For example, LogFormat(LogLevel.Info,
            // "{0}-{1}", 1, 2) logs "1-2" at Info. This path has no exception overload.
            switch (level)
            {
                case LogLevel.Debug:
                    this.TrILog.DebugFormat(format, args);
                    break;
                case LogLevel.Error:
                    this.TrILog.ErrorFormat(format, args);
                    break;
                case LogLevel.Fatal:
                    this.TrILog.FatalFormat(format, args);
                    break;
                case LogLevel.Info:
                    this.TrILog.InfoFormat(format, args);
                    break;
                case LogLevel.Warn:
                    this.TrILog.WarnFormat(format, args);
                    break;
            }

        }

        /// <summary>
        /// Debug
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Debug(object message, System.Exception exception = null)
        {
            // The exception parameter defaults to null, so Debug("msg") takes the message-only
            // branch of Log. The four methods below follow the same pattern and differ only in the
            // level passed.
            Log(LogLevel.Debug, message, exception);
        }

        /// <summary>
        /// Error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Error(object message, System.Exception exception = null)
        {
            Log(LogLevel.Error, message, exception);
        }

        /// <summary>
        /// info
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Info(object message, System.Exception exception = null)
        {
            Log(LogLevel.Info, message, exception);
        }
        /// <summary>
        /// FAtal
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Fatal(object message, System.Exception exception = null)
        {
            Log(LogLevel.Fatal, message, exception);
        }

        /// <summary>
        /// Warn
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Warn(object message, System.Exception exception = null)
        {
            Log(LogLevel.Warn, message, exception);
        }





        /// <summary>
        /// The format variants only forward to LogFormat with a fixed level. An Exception placed
        /// among args is just turned into text by the formatter, and is not recorded as the entry's
        /// exception.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            LogFormat(LogLevel.Debug, format, args);
        }

        public void ErrorFormat(string format, params object[] args)
        {
            LogFormat(LogLevel.Error, format, args);
        }
        public void InfoFormat(string format, params object[] args)
        {
            LogFormat(LogLevel.Info, format, args);
        }

        public void FatalFormat(string format, params object[] args)
        {
            LogFormat(LogLevel.Fatal, format, args);
        }

        public void WarnFormat(string format, params object[] args)
        {
            LogFormat(LogLevel.Warn, format, args);
        }

        #endregion
    }
}
