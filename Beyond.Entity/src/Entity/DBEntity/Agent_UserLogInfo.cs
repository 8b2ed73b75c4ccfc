/*
 * Maps one row of the Agent_UserLogInfo table onto five nullable properties: a long key, an int
 * UserID, two strings and a timestamp. Setters store the value, passing strings through SubStr,
 * and then report the change to the BaseEntity hooks. LogID is the auto-increment key and the
 * default descending sort column, and it reports only through OnPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Agent_UserLogInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Agent_UserLogInfo", PrimaryKey = "LogID", DefaultOrderBy = " LogID Desc")]
    public class Agent_UserLogInfo : BaseEntity
    {
        #region Model
        /// <summary>
        /// All five fields start null, so a new instance has no column set until its setters run.
        /// </summary>
        private long? _logID;
        private int? _userID;
        private string _logIP;
        private DateTime? _logTime;
        private string _description;
        /// <summary>
        /// LogID
        /// </summary>		
        [ColumnMapping(Name = "LogID", AutoIncrement = true)]
        public long? LogID
        {
            get { return _logID; }
            set
            {
                var oldValue = _logID;
                _logID = value;
                // As with every setter here, assigning null always notifies, while assigning an
                // equal non-null value a second time does not.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("LogID", oldValue, _logID);
                }
            }
        }
        /// <summary>
        /// UserID
        /// </summary>		
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                var oldValue = _userID;
                _userID = value;
                // UserID is an int, while LogID is a long.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserID", oldValue, _userID);
                    OnMappingPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }
        /// <summary>
        /// LogIP
        /// </summary>		
        [ColumnMapping(Name = "LogIP")]
        public string LogIP
        {
            get { return _logIP; }
            set
            {
                var oldValue = _logIP;
                _logIP = value.SubStr(15);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("LogIP", oldValue, _logIP);
                    OnMappingPropertyChanged("LogIP", oldValue, _logIP);
                }
            }
        }
        /// <summary>
        /// LogTime
        /// </summary>		
        [ColumnMapping(Name = "LogTime")]
        public DateTime? LogTime
        {
            get { return _logTime; }
            set
            {
                var oldValue = _logTime;
                // LogTime is only stored as given; nothing here sets it to the current time.
                _logTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("LogTime", oldValue, _logTime);
                    OnMappingPropertyChanged("LogTime", oldValue, _logTime);
                }
            }
        }
        /// <summary>
        /// Description
        /// </summary>		
        [ColumnMapping(Name = "Description")]
        public string Description
        {
            get { return _description; }
            set
            {
                var oldValue = _description;
                // Description is passed through SubStr(100), and the hooks receive that stored
                // result as the new value.
                _description = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Description", oldValue, _description);
                    OnMappingPropertyChanged("Description", oldValue, _description);
                }
            }
        }
        #endregion Model
    }
}
