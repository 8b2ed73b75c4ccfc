/*
 * Maps a WFE_StepsFunctions row under an auto-increment ID key. The row holds an int FunctionID, a
 * Guid StepID, an int WfID, an int Type, a Guid WorkFlowGUID and an int IsComplete. Each setter
 * keeps the previous stored value, assigns the new one, and raises change notifications carrying
 * both when the new value is null or unequal. The ID setter raises only OnPropertyChanged, and the
 * rest also raise OnMappingPropertyChanged. Every column is a nullable value type, so values are
 * stored exactly as given with no SubStr step.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Binds to the WFE_StepsFunctions table with ID as the key and descending ID as the default
    /// order.
    /// </summary>
    [Serializable, TableMapping(Name = "WFE_StepsFunctions", PrimaryKey = "ID",
     DefaultOrderBy = " ID Desc")]
    public class WFE_StepsFunctions : BaseEntity
    {

        #region 属性、变量定义

        /// <summary>
        /// This is the auto-increment key, and its setter raises only OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                object oldValue = this._iD;
                this._iD = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ID", oldValue, this._iD);
                }
            }
        }

        [ColumnMapping(Name = "FunctionID")]
        public int? FunctionID
        {
            get { return _functionID; }
            set
            {
                object oldValue = this._functionID;
                this._functionID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("FunctionID", oldValue, this._functionID);
                    OnMappingPropertyChanged("FunctionID", oldValue, this._functionID);
                }
            }
        }

        [ColumnMapping(Name = "StepID")]
        public Guid? StepID
        {
            get { return _stepID; }
            set
            {
                object oldValue = this._stepID;
                // Guid? compares by value, so assigning an equal Guid raises nothing, while a
                // different Guid or null fires both events.
                this._stepID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("StepID", oldValue, this._stepID);
                    OnMappingPropertyChanged("StepID", oldValue, this._stepID);
                }
            }
        }

        [ColumnMapping(Name = "WfID")]
        public int? WfID
        {
            get { return _wfID; }
            set
            {
                object oldValue = this._wfID;
                this._wfID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("WfID", oldValue, this._wfID);
                    OnMappingPropertyChanged("WfID", oldValue, this._wfID);
                }
            }
        }

        [ColumnMapping(Name = "Type")]
        public int? Type
        {
            get { return _type; }
            set
            {
                object oldValue = this._type;
                this._type = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Type", oldValue, this._type);
                    OnMappingPropertyChanged("Type", oldValue, this._type);
                }
            }
        }

        [ColumnMapping(Name = "WorkFlowGUID")]
        public Guid? WorkFlowGUID
        {
            get { return _workFlowGUID; }
            set
            {
                object oldValue = this._workFlowGUID;
                this._workFlowGUID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("WorkFlowGUID", oldValue, this._workFlowGUID);
                    OnMappingPropertyChanged("WorkFlowGUID", oldValue, this._workFlowGUID);
                }
            }
        }

        /// <summary>
        /// IsComplete is an int? rather than a bool, so any integer is accepted and stored as
        /// given, and only null or a changed number notifies.
        /// </summary>
        [ColumnMapping(Name = "IsComplete")]
        public int? IsComplete
        {
            get { return _isComplete; }
            set
            {
                object oldValue = this._isComplete;
                this._isComplete = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsComplete", oldValue, this._isComplete);
                    OnMappingPropertyChanged("IsComplete", oldValue, this._isComplete);
                }
            }
        }

        #endregion

        #region Entity Private attributes

        /// <summary>
        /// All seven backing fields, including the key, start null until a setter assigns them.
        /// </summary>
        private int? _iD;
        private int? _functionID;
        private Guid? _stepID;
        private int? _wfID;
        private int? _type;
        private Guid? _workFlowGUID;
        private int? _isComplete;

        #endregion
    }

}
