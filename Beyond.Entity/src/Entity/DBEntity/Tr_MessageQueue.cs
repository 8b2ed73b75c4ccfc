/*
 * Maps one row of the Tr_MessageQueue table onto nullable properties that report changes to
 * BaseEntity. The row is keyed by LogID, with a default order of LogID descending. Each setter
 * keeps the old backing value and stores the new one. It then raises OnPropertyChanged and, for
 * every column except LogID, OnMappingPropertyChanged, unless the new value is non-null and equal
 * to the old one. PlatFormCode and EventType pass through SubStr with limits of 50 and 500, while
 * EventContent and Exception are stored exactly as given. The row pairs the event data with short
 * counters, a short flag, and create and update timestamps.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Utils.Extensions;
    using global::System;
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;


    /// <summary>
    /// Tr_MessageQueue的对象
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_MessageQueue", PrimaryKey = "LogID", DefaultOrderBy = " LogID Desc")]
    public class Tr_MessageQueue : BaseEntity
    {
        #region Private Fields
        
        /// <summary>
        /// LogID is a 64-bit long, unlike the int Id keys elsewhere, so it can go past int.MaxValue
        /// (2,147,483,647). All backing fields start as null until a setter or the mapper fills
        /// them.
        /// </summary>
        private long? _logID;
        /// <summary>
        /// A short field holds -32,768 to 32,767. An int must be cast explicitly to be assigned,
        /// and an unchecked cast of 40,000 wraps to -25,536.
        /// </summary>
        private short? _logType;
        private string _platFormCode;
        private string _eventType;
        private DateTime? _eventTime;
        private string _eventContent;
        private short? _sucessFlag;
        private short? _actionTimes;
        private short? _maxTimes;
        private string _exception;
        private DateTime? _createTime;
        private DateTime? _updateTime;
        #endregion

        #region Public Properties
        /// <summary>
        /// logID:null
        /// </summary>
        [ColumnMapping(Name = "LogID", AutoIncrement = true)]
        public long? LogID
        {
            get
            {
                return _logID;
            }
            set
            {
                long? oldValue = _logID;
                _logID = value;
                // No event is raised when the same non-null key is set again; setting null always
                // raises one.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    // As the AutoIncrement key, LogID raises only OnPropertyChanged and never
                    // OnMappingPropertyChanged.
                    this.OnPropertyChanged("LogID", oldValue, _logID );
                }
            }
        }
        /// <summary>
        /// logType:null
        /// </summary>
        [ColumnMapping(Name = "LogType")]
        public short? LogType
        {
            get
            {
                return _logType;
            }
            set
            {
                short? oldValue = _logType;
                _logType = value;
                // For example, setting 2 over 1 raises both events, 2 over 2 raises none, and null
                // over 2 raises both.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("LogType", oldValue, _logType );
                    this.OnMappingPropertyChanged("LogType", oldValue, _logType);
                }
            }
        }
        /// <summary>
        /// platFormCode:null
        /// </summary>
        [ColumnMapping(Name = "PlatFormCode")]
        public string PlatFormCode
        {
            get
            {
                return _platFormCode;
            }
            set
            {
                string oldValue = _platFormCode;
                // SubStr(50) decides what is stored, but the change test uses the raw value.
                // Setting an input that SubStr alters a second time therefore compares unequal to
                // the stored oldValue and fires again.
                _platFormCode = value.SubStr(50) ;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("PlatFormCode", oldValue, _platFormCode );
                    this.OnMappingPropertyChanged("PlatFormCode", oldValue, _platFormCode);
                }
            }
        }
        /// <summary>
        /// eventType:null
        /// </summary>
        [ColumnMapping(Name = "EventType")]
        public string EventType
        {
            get
            {
                return _eventType;
            }
            set
            {
                string oldValue = _eventType;
                // This works like PlatFormCode, with a limit of 500; the events carry the stored
                // string.
                _eventType = value.SubStr(500) ;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("EventType", oldValue, _eventType );
                    this.OnMappingPropertyChanged("EventType", oldValue, _eventType);
                }
            }
        }
        /// <summary>
        /// eventTime:null
        /// </summary>
        [ColumnMapping(Name = "EventTime")]
        public DateTime? EventTime
        {
            get
            {
                return _eventTime;
            }
            set
            {
                DateTime? oldValue = _eventTime;
                _eventTime = value;
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as unchanged.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("EventTime", oldValue, _eventTime );
                    this.OnMappingPropertyChanged("EventTime", oldValue, _eventTime);
                }
            }
        }
        /// <summary>
        /// eventContent:null
        /// </summary>
        [ColumnMapping(Name = "EventContent")]
        public string EventContent
        {
            get
            {
                return _eventContent;
            }
            set
            {
                string oldValue = _eventContent;
                // There is no SubStr here: the full string is stored, however long it is.
                _eventContent = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("EventContent", oldValue, _eventContent );
                    this.OnMappingPropertyChanged("EventContent", oldValue, _eventContent);
                }
            }
        }
        /// <summary>
        /// sucessFlag:null
        /// </summary>
        [ColumnMapping(Name = "SucessFlag")]
        public short? SucessFlag
        {
            get
            {
                return _sucessFlag;
            }
            set
            {
                short? oldValue = _sucessFlag;
                // This accepts any short or null; the setter does not limit it to particular flag
                // values.
                _sucessFlag = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("SucessFlag", oldValue, _sucessFlag );
                    this.OnMappingPropertyChanged("SucessFlag", oldValue, _sucessFlag);
                }
            }
        }
        /// <summary>
        /// actionTimes:null
        /// </summary>
        [ColumnMapping(Name = "ActionTimes")]
        public short? ActionTimes
        {
            get
            {
                return _actionTimes;
            }
            set
            {
                short? oldValue = _actionTimes;
                // This is stored as given; the setter neither increments it nor compares it with
                // MaxTimes.
                _actionTimes = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("ActionTimes", oldValue, _actionTimes );
                    this.OnMappingPropertyChanged("ActionTimes", oldValue, _actionTimes);
                }
            }
        }
        /// <summary>
        /// maxTimes:null
        /// </summary>
        [ColumnMapping(Name = "MaxTimes")]
        public short? MaxTimes
        {
            get
            {
                return _maxTimes;
            }
            set
            {
                short? oldValue = _maxTimes;
                // No relation to ActionTimes is enforced here, so ActionTimes may be set above
                // this value.
                _maxTimes = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("MaxTimes", oldValue, _maxTimes );
                    this.OnMappingPropertyChanged("MaxTimes", oldValue, _maxTimes);
                }
            }
        }
        /// <summary>
        /// exception:null
        /// </summary>
        [ColumnMapping(Name = "Exception")]
        public string Exception
        {
            get
            {
                return _exception;
            }
            set
            {
                string oldValue = _exception;
                // Like EventContent, this is stored without shortening, unlike the SubStr-limited
                // PlatFormCode and EventType.
                _exception = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("Exception", oldValue, _exception );
                    this.OnMappingPropertyChanged("Exception", oldValue, _exception);
                }
            }
        }
        /// <summary>
        /// createTime:null
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                DateTime? oldValue = _createTime;
                // This is not set automatically; a new instance keeps null until it is assigned.
                _createTime = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime );
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        /// <summary>
        /// updateTime:null
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set
            {
                DateTime? oldValue = _updateTime;
                // This class never fills this in, so it changes only when a caller assigns it; a
                // null assignment still raises both events.
                _updateTime = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, _updateTime );
                    // As in every setter, this is sent after OnPropertyChanged, with the same old
                    // and stored values.
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }
        #endregion
    }
}
