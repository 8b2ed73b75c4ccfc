/*
 * Maps one row of the TR_TakeSelfBackDate table. Each row ties a TakeSelfVhouseID to a
 * BackDateType, a BackDate stored as text and a StatusFlag, and also carries create and delete
 * audit columns. Every setter saves the old value, stores the new one, then reports both to
 * OnPropertyChanged. Every column except ID also goes to OnMappingPropertyChanged. BackDate is the
 * only string column and the only one passed through SubStr.
 */
using System; 
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 仓库可面单打印日期
    /// </summary>
	[Serializable]
    [TableMapping(Name = "TR_TakeSelfBackDate", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_TakeSelfBackDate : BaseEntity
    {
        #region Private Variables 
        /// <summary>
        /// All fields are nullable, so an instance starts with every column null until it is
        /// assigned or loaded.
        /// </summary>
        private int? _iD;
        private int? _takeSelfVhouseID;
        private int? _backDateType;
        private string _backDate; 
        private bool? _statusFlag;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        #endregion 
        #region Public Properties 
        /// <summary>
        /// AutoIncrement key. Its setter raises OnPropertyChanged only, never the mapping event.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // A null assignment always raises the event, even over null. A non-null one raises
                // it only when it differs from the captured old value.
                var original = _iD;
                this._iD = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ID", original, this._iD); 
                }
            }
        } 

        /// <summary>
        /// An int? ID stored as given. This class does not check that it matches any warehouse row.
        /// </summary>
        [ColumnMapping(Name = "TakeSelfVhouseID")]
        public int? TakeSelfVhouseID
        {
            get { return _takeSelfVhouseID; }
            set
            {
                var original = _takeSelfVhouseID;
                this._takeSelfVhouseID = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("TakeSelfVhouseID", original, this._takeSelfVhouseID);
                    OnMappingPropertyChanged("TakeSelfVhouseID", original, this._takeSelfVhouseID); 
                }
            }
        } 

        /// <summary>
        /// A plain int?, with no enum or range check in this class, so any integer is accepted and
        /// stored.
        /// </summary>
        [ColumnMapping(Name = "BackDateType")]
        public int? BackDateType
        {
            get { return _backDateType; }
            set
            {
                var original = _backDateType;
                this._backDateType = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("BackDateType", original, this._backDateType);
                    OnMappingPropertyChanged("BackDateType", original, this._backDateType); 
                }
            }
        } 

        /// <summary>
        /// BackDate is a string rather than a DateTime, so this class neither parses nor validates
        /// its format.
        /// </summary>
        [ColumnMapping(Name = "BackDate")]
        public string BackDate
        {
            get { return _backDate; }
            set
            {
                var original = _backDate;
                // The field gets SubStr(30)'s result, but the comparison below tests the raw
                // input. If SubStr alters an input, repeating that same input fires the events
                // again.
                this._backDate = value.SubStr(30);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("BackDate", original, this._backDate);
                    OnMappingPropertyChanged("BackDate", original, this._backDate); 
                }
            }
        } 

        /// <summary>
        /// A three-state flag: null, false or true. Setting false over null counts as a change.
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public bool? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var original = _statusFlag;
                this._statusFlag = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("StatusFlag", original, this._statusFlag);
                    OnMappingPropertyChanged("StatusFlag", original, this._statusFlag); 
                }
            }
        } 

        /// <summary>
        /// CreateUser and CreateTime are not filled in by this class. Callers set them explicitly.
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var original = _createUser;
                this._createUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateUser", original, this._createUser);
                    OnMappingPropertyChanged("CreateUser", original, this._createUser); 
                }
            }
        } 

        /// <summary>
        /// DateTime.Equals ignores Kind, so two values with equal ticks but different Kind raise no
        /// events.
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var original = _createTime;
                this._createTime = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateTime", original, this._createTime);
                    OnMappingPropertyChanged("CreateTime", original, this._createTime); 
                }
            }
        } 

        /// <summary>
        /// DeleteUser and DeleteTime are stored like any other column. Nothing here reads them to
        /// exclude a row.
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var original = _deleteUser;
                this._deleteUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteUser", original, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", original, this._deleteUser); 
                }
            }
        } 

        /// <summary>
        /// Last mapped column. Null always raises both events, and otherwise events fire only when
        /// the ticks differ.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var original = _deleteTime;
                this._deleteTime = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteTime", original, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", original, this._deleteTime); 
                }
            }
        } 
        #endregion
    } 
} 
