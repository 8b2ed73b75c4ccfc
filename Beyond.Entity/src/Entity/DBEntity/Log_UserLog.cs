/*
 * Maps one row of the Log_UserLog table onto a BaseEntity subclass, with one nullable backing
 * field per column. Every setter runs the same sequence: keep the old field value, store the new
 * one, then pass old and new to OnPropertyChanged. All columns except the auto-increment key also
 * pass them to OnMappingPropertyChanged. A call is skipped only when a non-null value equal to the
 * previous one is assigned, so assigning null always calls them, even over null. Descriptions and
 * Remarks are stored as the SubStr result for arguments 300 and 1000.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 日志表.
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Log_UserLog", PrimaryKey = "UserLogID", DefaultOrderBy = " UserLogID Desc")]
    public class Log_UserLog : BaseEntity
    {
        #region 字段

        /// <summary>
        /// Backing fields are nullable, so a column that was never assigned reads as null rather
        /// than 0 or DateTime.MinValue; [Serializable] carries these private fields, not the
        /// properties.
        /// </summary>
        private long? _userLogID;
        private long? _relateID;
        private short? _statusFlag;
        private int? _actionType;
        private string _descriptions;
        private string _remarks;
        private int? _createUserID;
        private DateTime? _createTime;

        #endregion

        #region 属性

        /// <summary>
        /// Gets or sets UserLogID.
        /// </summary>
        [ColumnMappingAttribute(Name = "UserLogID", AutoIncrement = true)]
        public long? UserLogID
        {
            get { return _userLogID; }
            set
            {
                // The old value is read before the assignment so the change call can carry both
                // values; reading it after the assignment would hand over the new value twice.
                var temp = _userLogID;
                _userLogID = value;
                // Nullable Equals is true only when both sides hold equal values: 5 then 5 is
                // silent, null then 5 and 5 then 6 both call, and any null assignment calls.
                if (!value.HasValue || !value.Equals(temp))
                {
                    // The AutoIncrement key goes only to OnPropertyChanged; the other columns in
                    // this class also call OnMappingPropertyChanged.
                    OnPropertyChanged("UserLogID", temp, _userLogID);
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets RelateID.
        /// </summary>
        [ColumnMappingAttribute(Name = "RelateID")]
        public long? RelateID
        {
            get { return _relateID; }
            set
            {
                var temp = _relateID;
                _relateID = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("RelateID", temp, _relateID);
                    // Both calls get the same old and new values, in this order.
                    OnMappingPropertyChanged("RelateID", temp, _relateID);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets StatusFlag.
        /// </summary>
        [ColumnMappingAttribute(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var temp = _statusFlag;
                _statusFlag = value;
                // On a short?, value == null is the same test as !value.HasValue in the other
                // setters, so StatusFlag follows the same rules.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("StatusFlag", temp, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ActionType.
        /// </summary>
        [ColumnMappingAttribute(Name = "ActionType")]
        public int? ActionType
        {
            get { return _actionType; }
            set
            {
                var temp = _actionType;
                _actionType = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("ActionType", temp, _actionType);
                    OnMappingPropertyChanged("ActionType", temp, _actionType);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets Descriptions.
        /// </summary>
        [ColumnMappingAttribute(Name = "Descriptions")]
        public string Descriptions
        {
            get { return _descriptions; }
            set
            {
                var temp = _descriptions;
                // The field holds what SubStr returns for 300, and that is the new value handed to
                // both change calls, so the getter may return something other than the string that
                // was assigned.
                _descriptions = value.SubStr(300);
                // The test compares the incoming string, before SubStr, with the old stored text;
                // when SubStr shortened the earlier value, assigning the same long string again
                // still differs from what is stored and calls again.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("Descriptions", temp, _descriptions);
                    OnMappingPropertyChanged("Descriptions", temp, _descriptions);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets Remarks.
        /// </summary>
        [ColumnMappingAttribute(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                var temp = _remarks;
                // Remarks take argument 1000 on the same path; the old value passed on is the
                // earlier SubStr result, not the earlier input.
                _remarks = value.SubStr(1000);
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("Remarks", temp, _remarks);
                    OnMappingPropertyChanged("Remarks", temp, _remarks);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateUserID.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateUserID")]
        public int? CreateUserID
        {
            get { return _createUserID; }
            set
            {
                var temp = _createUserID;
                _createUserID = value;
                // CreateUserID is an int?; assigning 0 counts as a value, so 0 then 0 is silent
                // while null then null calls both methods again.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateUserID", temp, _createUserID);
                    OnMappingPropertyChanged("CreateUserID", temp, _createUserID);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var temp = _createTime;
                _createTime = value;
                // DateTime equality compares ticks only, so replacing a value with the same
                // instant but a different Kind stores the new value and calls nothing.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateTime", temp, _createTime);
                    OnMappingPropertyChanged("CreateTime", temp, _createTime);                   
                }
            }                   
        }	

        #endregion
    }
}
