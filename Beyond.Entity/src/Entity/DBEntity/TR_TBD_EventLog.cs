/*
 * Maps one row of the TR_TBD_EventLog table to a serializable BaseEntity subclass keyed by the
 * auto-increment LogID, with rows ordered by LogID descending by default. Each setter keeps the
 * previous value and stores the new one. Whenever the new value is null or differs from the
 * previous one, it calls OnPropertyChanged, plus OnMappingPropertyChanged for every column except
 * LogID. Four of the five string columns pass through SubStr with a per-column limit before they
 * are stored; EventContent is kept as given.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// (TR_TBD_EventLog)数据实体
    /// </summary>
    [global::System.Serializable, Hqew.DMSFrame.Entity.Attributes.TableMapping(Name = "TR_TBD_EventLog", PrimaryKey = "LogID", DefaultOrderBy = " LogID Desc")]
    public class TR_TBD_EventLog : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Property

        /// <summary>
        /// As with the keys of the other entities here, the LogID setter raises only
        /// OnPropertyChanged, never OnMappingPropertyChanged.
        /// </summary>
        private long? _logID;
        /// <summary>
        /// 日志ID(LogID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "LogID", AutoIncrement = true)]
        public long? LogID
        {
            get { return _logID; }
            set
            {
                var oldvalue = _logID;
                _logID = value;
                // Assigning null always passes this test, so clearing LogID twice notifies twice,
                // while assigning the same number twice notifies only once.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("LogID", oldvalue, _logID);
                }
            }
        }

        private short? _logType;
        /// <summary>
        /// 事件类型(LogType)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "LogType")]
        public short? LogType
        {
            get { return _logType; }
            set
            {
                var oldvalue = _logType;
                _logType = value;
                // LogType is a short. For example, 2 over 1 notifies with (1, 2), and 2 over 2 is
                // silent.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("LogType", oldvalue, _logType);
                    this.OnMappingPropertyChanged("LogType", oldvalue, _logType);
                }
            }
        }

        private string _eventType;
        /// <summary>
        /// 事件类型(EventType)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "EventType")]
        public string EventType
        {
            get { return _eventType; }
            set
            {
                var oldvalue = _eventType;
                // The stored value is SubStr's result with a limit of 100, and the notification
                // passes that stored result as the new value. The change test below uses the raw
                // input instead.
                _eventType = value.SubStr(100);
                // The null test precedes Equals because calling Equals on a null string would
                // throw. String Equals is ordinal and case-sensitive, so "Paid" over "paid" counts
                // as a change.
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("EventType", oldvalue, _eventType);
                    this.OnMappingPropertyChanged("EventType", oldvalue, _eventType);
                }
            }
        }

        private DateTime? _eventTime;
        /// <summary>
        /// 通知时间(EventTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "EventTime")]
        public DateTime? EventTime
        {
            get { return _eventTime; }
            set
            {
                var oldvalue = _eventTime;
                _eventTime = value;
                // DateTime equality ignores Kind, so assigning a value with the same tick count
                // but a different Kind stores the new Kind without notifying.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("EventTime", oldvalue, _eventTime);
                    this.OnMappingPropertyChanged("EventTime", oldvalue, _eventTime);
                }
            }
        }

        private string _eventContent;
        /// <summary>
        /// 通知内容(EventContent)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "EventContent")]
        public string EventContent
        {
            get { return _eventContent; }
            set
            {
                var oldvalue = _eventContent;
                // EventContent is the one string in this class stored without SubStr, so this
                // setter places no limit on its length.
                _eventContent = value;
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("EventContent", oldvalue, _eventContent);
                    this.OnMappingPropertyChanged("EventContent", oldvalue, _eventContent);
                }
            }
        }

        private string _tradeOrderId;
        /// <summary>
        /// 淘宝交易单ID(TradeOrderId)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "TradeOrderId")]
        public string TradeOrderId
        {
            get { return _tradeOrderId; }
            set
            {
                var oldvalue = _tradeOrderId;
                // This TradeOrderId is a string passed through SubStr with a limit of 20.
                // TR_Job_LogisticsTrack holds TradeOrderID as a long?, so moving a value between
                // the two needs a conversion.
                _tradeOrderId = value.SubStr(20);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("TradeOrderId", oldvalue, _tradeOrderId);
                    this.OnMappingPropertyChanged("TradeOrderId", oldvalue, _tradeOrderId);
                }
            }
        }

        private short? _successFlag;
        /// <summary>
        /// 处理状态(SuccessFlag)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "SuccessFlag")]
        public short? SuccessFlag
        {
            get { return _successFlag; }
            set
            {
                var oldvalue = _successFlag;
                _successFlag = value;
                // SuccessFlag is a short. The setter records any value and does not check it
                // against a set of states.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("SuccessFlag", oldvalue, _successFlag);
                    this.OnMappingPropertyChanged("SuccessFlag", oldvalue, _successFlag);
                }
            }
        }

        private int? _actionTimes;
        /// <summary>
        /// 处理次数(ActionTimes)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ActionTimes")]
        public int? ActionTimes
        {
            get { return _actionTimes; }
            set
            {
                var oldvalue = _actionTimes;
                _actionTimes = value;
                // ActionTimes is an int set directly, so counting attempts, e.g. reading 1 and
                // assigning 2, is left to the caller.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ActionTimes", oldvalue, _actionTimes);
                    this.OnMappingPropertyChanged("ActionTimes", oldvalue, _actionTimes);
                }
            }
        }

        private DateTime? _actionTime;
        /// <summary>
        /// 处理时间(ActionTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ActionTime")]
        public DateTime? ActionTime
        {
            get { return _actionTime; }
            set
            {
                var oldvalue = _actionTime;
                _actionTime = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ActionTime", oldvalue, _actionTime);
                    this.OnMappingPropertyChanged("ActionTime", oldvalue, _actionTime);
                }
            }
        }

        private DateTime? _createTime;
        /// <summary>
        /// 创建时间(CreateTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
                _createTime = value;
                // CreateTime is whatever the caller assigns; nothing in this setter fills in the
                // current time when null is given.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        private string _eventParam;
        /// <summary>
        /// 事件参数(EventParam)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "EventParam")]
        public string EventParam
        {
            get { return _eventParam; }
            set
            {
                var oldvalue = _eventParam;
                // EventParam is limited through SubStr to 250, and the notification carries the
                // stored result.
                _eventParam = value.SubStr(250);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("EventParam", oldvalue, _eventParam);
                    this.OnMappingPropertyChanged("EventParam", oldvalue, _eventParam);
                }
            }
        }

        private bool? _signFlag;
        /// <summary>
        /// 签名验证标识(SignFlag)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "SignFlag")]
        public bool? SignFlag
        {
            get { return _signFlag; }
            set
            {
                var oldvalue = _signFlag;
                _signFlag = value;
                // SignFlag has three states. True over false notifies, true over true is silent,
                // and null notifies every time it is assigned.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("SignFlag", oldvalue, _signFlag);
                    this.OnMappingPropertyChanged("SignFlag", oldvalue, _signFlag);
                }
            }
        }

        /// <summary>
        /// Inside this class the simple name Exception resolves to this property, so any code added
        /// here that needs System.Exception must qualify it.
        /// </summary>
        private string _exception;
        /// <summary>
        /// 异常(Exception)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "Exception")]
        public string Exception
        {
            get { return _exception; }
            set
            {
                var oldvalue = _exception;
                // The largest SubStr limit in this class, 500, applies to the stored value, while
                // the change test still compares the raw input.
                _exception = value.SubStr(500);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("Exception", oldvalue, _exception);
                    this.OnMappingPropertyChanged("Exception", oldvalue, _exception);
                }
            }
        }

        #endregion
    }
}
