/*
 * Maps one row of the WFE_WorkFlowInfo table onto nullable properties that carry ColumnMapping
 * attributes for the Hqew.DMSFrame mapping layer. Every setter follows one sequence: capture the
 * old backing value, store the new one (some string columns first pass through CommonExt.SubStr
 * with a length limit), return early when the incoming value is non-null and equal to the old one,
 * and otherwise raise the BaseEntity notifications. The backing fields are the only state, and no
 * setter depends on another having run first.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Binds the class to table WFE_WorkFlowInfo with WorkFlowInfoID as primary key; the
    /// DefaultOrderBy text sorts rows by that key descending, highest first.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "WFE_WorkFlowInfo", PrimaryKey = "WorkFlowInfoID", DefaultOrderBy = @" WorkFlowInfoID Desc")]
    public class WFE_WorkFlowInfo : BaseEntity
    {
        #region Model
        /// <summary>
        /// Field names do not always match their property or column; this one backs WorkFlowInfoID.
        /// </summary>
        private int? _iD;
        private int? _objectType;
        private string _objectID;
        private int? _wFType;
        private int? _wFTemplateID;
        private int? _startUserID;
        private double? _referenceValue;
        /// <summary>
        /// Backs the CurrentUser property and column, not a property named CurrentUserID.
        /// </summary>
        private string _currentUserID;
        private DateTime? _createTime;
        private bool? _isComplete;
        private string _wFMap;
        private DateTime? _updateTime;
        private int? _updateUser;
        private bool? _deleteFlag;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        private string _currenStepID;
        private string _wFName;
        private int? _wFSTatus;
        private string _nextUserId;
        private string _nextStepID;
        private Guid? _workFlowGUID;

        /// <summary>
        /// The key is AutoIncrement, and its setter raises only OnPropertyChanged, whereas every
        /// other setter in this class also raises OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "WorkFlowInfoID", AutoIncrement = true)]
        public int? WorkFlowInfoID
        {
            get { return _iD; }
            set
            {
                // The old value is captured before the store so the notification can report both;
                // the new value is stored even when the check below returns early.
                var oldValue = _iD;
                _iD = value;
                // Notification is skipped only when the new value is non-null and equal to the
                // old: assigning null over null still raises the event, and assigning 5 over null
                // raises it too, because Equals against a null old value is false.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WorkFlowInfoID", oldValue, _iD);
            }
        }

        [ColumnMapping(Name = "ObjectType")]
        public int? ObjectType
        {
            get { return _objectType; }
            set
            {
                var oldValue = _objectType;
                _objectType = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ObjectType", oldValue, _objectType);
                OnMappingPropertyChanged("ObjectType", oldValue, _objectType);
            }
        }

        [ColumnMapping(Name = "ObjectID")]
        public string ObjectID
        {
            get { return _objectID; }
            set
            {
                var oldValue = _objectID;
                // ObjectID goes through CommonExt.SubStr with a limit of 50 before storing, so the
                // stored value can differ from the argument.
                _objectID = CommonExt.SubStr(value, 50);
                // The comparison uses the raw argument, not the stored result: when SubStr
                // returned something different from the argument, assigning that same argument
                // again compares it with the stored text, finds them unequal, and raises both
                // notifications again.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ObjectID", oldValue, _objectID);
                OnMappingPropertyChanged("ObjectID", oldValue, _objectID);
            }
        }

        [ColumnMapping(Name = "WFType")]
        public int? WFType
        {
            get { return _wFType; }
            set
            {
                var oldValue = _wFType;
                _wFType = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WFType", oldValue, _wFType);
                OnMappingPropertyChanged("WFType", oldValue, _wFType);
            }
        }

        [ColumnMapping(Name = "WFTemplateID")]
        public int? WFTemplateID
        {
            get { return _wFTemplateID; }
            set
            {
                var oldValue = _wFTemplateID;
                _wFTemplateID = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WFTemplateID", oldValue, _wFTemplateID);
                OnMappingPropertyChanged("WFTemplateID", oldValue, _wFTemplateID);
            }
        }

        [ColumnMapping(Name = "StartUserID")]
        public int? StartUserID
        {
            get { return _startUserID; }
            set
            {
                var oldValue = _startUserID;
                _startUserID = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("StartUserID", oldValue, _startUserID);
                OnMappingPropertyChanged("StartUserID", oldValue, _startUserID);
            }
        }

        [ColumnMapping(Name = "ReferenceValue")]
        public double? ReferenceValue
        {
            get { return _referenceValue; }
            set
            {
                var oldValue = _referenceValue;
                _referenceValue = value;
                // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so either of
                // those re-assignments returns early without notifying.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ReferenceValue", oldValue, _referenceValue);
                OnMappingPropertyChanged("ReferenceValue", oldValue, _referenceValue);
            }
        }

        [ColumnMapping(Name = "CurrentUser")]
        public string CurrentUser
        {
            get { return _currentUserID; }
            set
            {
                var oldValue = _currentUserID;
                // Limit 200, the same as CurrenStepID, NextUserId and NextStepID; the early-return
                // check has the same raw-argument behaviour as ObjectID.
                _currentUserID = CommonExt.SubStr(value, 200);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("CurrentUser", oldValue, _currentUserID);
                OnMappingPropertyChanged("CurrentUser", oldValue, _currentUserID);
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime.Equals compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged: it is stored, but no event is
                // raised.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
            }
        }

        [ColumnMapping(Name = "IsComplete")]
        public bool? IsComplete
        {
            get { return _isComplete; }
            set
            {
                var oldValue = _isComplete;
                _isComplete = value;
                // Assigning false over null notifies, since a null old value never equals a
                // non-null new one; false over false returns early.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("IsComplete", oldValue, _isComplete);
                OnMappingPropertyChanged("IsComplete", oldValue, _isComplete);
            }
        }

        [ColumnMapping(Name = "WFMap")]
        public string WFMap
        {
            get { return _wFMap; }
            set
            {
                var oldValue = _wFMap;
                // WFMap is stored as given, with no SubStr limit, unlike the other string columns;
                // string equality is ordinal and case-sensitive, so changing only letter case
                // raises both events.
                _wFMap = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WFMap", oldValue, _wFMap);
                OnMappingPropertyChanged("WFMap", oldValue, _wFMap);
            }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
            }
        }

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
            }
        }

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Clearing DeleteTime back to null always notifies, since the early return needs a
                // non-null value.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
            }
        }

        [ColumnMapping(Name = "CurrenStepID")]
        public string CurrenStepID
        {
            get { return _currenStepID; }
            set
            {
                var oldValue = _currenStepID;
                // Limit 200; a null argument also goes to SubStr, and because the early return
                // requires a non-null value, assigning null always raises both events.
                _currenStepID = CommonExt.SubStr(value, 200);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("CurrenStepID", oldValue, _currenStepID);
                OnMappingPropertyChanged("CurrenStepID", oldValue, _currenStepID);
            }
        }

        [ColumnMapping(Name = "WFName")]
        public string WFName
        {
            get { return _wFName; }
            set
            {
                var oldValue = _wFName;
                // Limit 50, the same as ObjectID and tighter than the 200 used for the user and
                // step columns.
                _wFName = CommonExt.SubStr(value, 50);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WFName", oldValue, _wFName);
                OnMappingPropertyChanged("WFName", oldValue, _wFName);
            }
        }

        [ColumnMapping(Name = "WFSTatus")]
        public int? WFSTatus
        {
            get { return _wFSTatus; }
            set
            {
                var oldValue = _wFSTatus;
                _wFSTatus = value;
                // The status is a nullable int code with no range check, so any int, including a
                // negative one, is stored and compared as is.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WFSTatus", oldValue, _wFSTatus);
                OnMappingPropertyChanged("WFSTatus", oldValue, _wFSTatus);
            }
        }

        [ColumnMapping(Name = "NextUserId")]
        public string NextUserId
        {
            get { return _nextUserId; }
            set
            {
                var oldValue = _nextUserId;
                // Limit 200, as for CurrentUser; the same raw-argument comparison applies.
                _nextUserId = CommonExt.SubStr(value, 200);
                if ((value != null) && (value.Equals(oldValue))) return;
                OnPropertyChanged("NextUserId", oldValue, _nextUserId);
                OnMappingPropertyChanged("NextUserId", oldValue, _nextUserId);
            }
        }

        [ColumnMapping(Name = "NextStepID")]
        public string NextStepID
        {
            get { return _nextStepID; }
            set
            {
                var oldValue = _nextStepID;
                // Limit 200, matching CurrenStepID.
                _nextStepID = CommonExt.SubStr(value, 200);
                if ((value != null) && (value.Equals(oldValue))) return;
                OnPropertyChanged("NextStepID", oldValue, _nextStepID);
                OnMappingPropertyChanged("NextStepID", oldValue, _nextStepID);
            }
        }

        /// <summary>
        /// 流程唯一编号
        /// </summary>
        [ColumnMapping(Name = "WorkFlowGUID")]
        public Guid? WorkFlowGUID
        {
            get { return _workFlowGUID; }
            set
            {
                var oldValue = _workFlowGUID;
                _workFlowGUID = value;
                // Guid equality is by value, so only an identical GUID returns early; any other
                // GUID, or null, raises both events.
                if ((value != null) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WorkFlowGUID", oldValue, _workFlowGUID);
                OnMappingPropertyChanged("WorkFlowGUID", oldValue, _workFlowGUID);
            }
        }
        #endregion Model

    }
}
