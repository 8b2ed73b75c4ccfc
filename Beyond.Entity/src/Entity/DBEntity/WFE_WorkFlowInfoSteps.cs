/*
 * Maps one row of the WFE_WorkFlowInfoSteps table with the same setter sequence as
 * WFE_WorkFlowInfo: capture the old value, store the new one (through CommonExt.SubStr for string
 * columns), return early when a non-null value equals the old, and otherwise raise the BaseEntity
 * change notifications. The table's primary key is the Guid ActivityID, while the separate ID
 * column is the AutoIncrement one. Each row carries both a WfID integer and a WorkFlowGUID, a
 * column name that WFE_WorkFlowInfo also maps.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// PrimaryKey and DefaultOrderBy both name ActivityID, so the default ordering sorts by the
    /// GUID column descending, not by the auto-increment ID.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "WFE_WorkFlowInfoSteps", PrimaryKey = "ActivityID", DefaultOrderBy = @" ActivityID Desc")]
    public class WFE_WorkFlowInfoSteps : BaseEntity
    {
        #region Model
        private int? _iD;
        /// <summary>
        /// Backs the primary key; it stays null until assigned, since nothing in this class
        /// generates a value.
        /// </summary>
        private Guid? _activityID;
        private string _activityName;
        private string _activityTitle;
        private int? _zIndex;
        private string _type;
        private int? _signObjType;
        private int? _objID;
        private string _executeFuctions;
        private int? _wfID;
        private Guid? _workFlowGUID;

        [ColumnMapping(Name = "ActivityID")]
        public Guid? ActivityID
        {
            get { return _activityID; }
            set
            {
                var oldValue = _activityID;
                _activityID = value;
                // A GUID equal to the old one returns early; any change, including to null, raises
                // both events.
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ActivityID", oldValue, _activityID);
                OnMappingPropertyChanged("ActivityID", oldValue, _activityID);
            }
        }

        [ColumnMapping(Name = "WfID")]
        public int? WfID
        {
            get { return _wfID; }
            set
            {
                var oldValue = _wfID;
                _wfID = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WfID", oldValue, _wfID);
                OnMappingPropertyChanged("WfID", oldValue, _wfID);
            }
        }

        /// <summary>
        /// ID is AutoIncrement but not the primary key; like WorkFlowInfoID in WFE_WorkFlowInfo,
        /// its setter raises only OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var oldValue = _iD;
                _iD = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ID", oldValue, _iD);
            }
        }

        [ColumnMapping(Name = "ActivityName")]
        public string ActivityName
        {
            get { return _activityName; }
            set
            {
                var oldValue = _activityName;
                // ActivityName and ActivityTitle both go through SubStr with a limit of 100; the
                // equality check uses the raw argument, so re-assigning a string that SubStr
                // changed raises the events again.
                _activityName = CommonExt.SubStr(value, 100);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ActivityName", oldValue, _activityName);
                OnMappingPropertyChanged("ActivityName", oldValue, _activityName);
            }
        }

        [ColumnMapping(Name = "ActivityTitle")]
        public string ActivityTitle
        {
            get { return _activityTitle; }
            set
            {
                var oldValue = _activityTitle;
                _activityTitle = CommonExt.SubStr(value, 100);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ActivityTitle", oldValue, _activityTitle);
                OnMappingPropertyChanged("ActivityTitle", oldValue, _activityTitle);
            }
        }

        [ColumnMapping(Name = "ZIndex")]
        public int? ZIndex
        {
            get { return _zIndex; }
            set
            {
                var oldValue = _zIndex;
                // Any int is accepted; no range or uniqueness check is made here.
                _zIndex = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ZIndex", oldValue, _zIndex);
                OnMappingPropertyChanged("ZIndex", oldValue, _zIndex);
            }
        }

        [ColumnMapping(Name = "Type")]
        public string Type
        {
            get { return _type; }
            set
            {
                var oldValue = _type;
                // Limit 50, half of the 100 used for the name, title and ExecuteFuctions columns.
                _type = CommonExt.SubStr(value, 50);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("Type", oldValue, _type);
                OnMappingPropertyChanged("Type", oldValue, _type);
            }
        }

        [ColumnMapping(Name = "SignObjType")]
        public int? SignObjType
        {
            get { return _signObjType; }
            set
            {
                var oldValue = _signObjType;
                // SignObjType and ObjID are plain nullable ints stored without validation.
                _signObjType = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("SignObjType", oldValue, _signObjType);
                OnMappingPropertyChanged("SignObjType", oldValue, _signObjType);
            }
        }

        [ColumnMapping(Name = "ObjID")]
        public int? ObjID
        {
            get { return _objID; }
            set
            {
                var oldValue = _objID;
                _objID = value;
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ObjID", oldValue, _objID);
                OnMappingPropertyChanged("ObjID", oldValue, _objID);
            }
        }

        [ColumnMapping(Name = "ExecuteFuctions")]
        public string ExecuteFuctions
        {
            get { return _executeFuctions; }
            set
            {
                var oldValue = _executeFuctions;
                // Limit 100, like ActivityName; a null argument always raises both events.
                _executeFuctions = CommonExt.SubStr(value, 100);
                if ((value != null ) && (value.Equals(oldValue))) return;
                OnPropertyChanged("ExecuteFuctions", oldValue, _executeFuctions);
                OnMappingPropertyChanged("ExecuteFuctions", oldValue, _executeFuctions);
            }
        }

        [ColumnMapping(Name = "WorkFlowGUID")]
        public Guid? WorkFlowGUID
        {
            get { return _workFlowGUID; }
            set
            {
                var oldValue = _workFlowGUID;
                _workFlowGUID = value;
                // Same value-equality rule as ActivityID; this GUID and WfID are stored
                // independently, and nothing here keeps them consistent with each other.
                if ((value != null) && (value.Equals(oldValue))) return;
                OnPropertyChanged("WorkFlowGUID", oldValue, _workFlowGUID);
                OnMappingPropertyChanged("WorkFlowGUID", oldValue, _workFlowGUID);
            }
        }
        #endregion Model

    }
}
