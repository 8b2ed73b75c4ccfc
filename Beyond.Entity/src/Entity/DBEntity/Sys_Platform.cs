/*
 * Sys_Platform is a serializable row object for the Sys_Platform table, keyed on ID and sorted by
 * ID descending by default, with ten properties that are each nullable or string and each sit on a
 * private backing field. Every setter saves the previous field value, stores the new one, and then
 * checks the assigned value: if it is null or differs from the previous value, the setter reports
 * the change. It calls BaseEntity's OnPropertyChanged and, for every column except ID, also
 * OnMappingPropertyChanged, passing the old and the stored value. The two string columns are
 * stored after SubStr(50), so the stored text is the SubStr result rather than the raw assignment.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 平台表
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Sys_Platform", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	public class Sys_Platform: BaseEntity
	{
		
        #region Model

        /// <summary>
        /// Backing field for ID; it stays null until the ID setter runs.
        /// </summary>
        private int? _iD;
        /// <summary>
        /// Holds the SubStr(50) result of the last PlatformName assignment, not necessarily the raw
        /// string given.
        /// </summary>
        private string _platformName;
        private string _platformCode;
        /// <summary>
        /// Guid? field stored exactly as assigned, with no SubStr step.
        /// </summary>
        private Guid? _platformToken;
        /// <summary>
        /// The create, update and delete user and date fields are plain nullable values stored as
        /// assigned; null means unset or explicitly cleared.
        /// </summary>
        private int? _createUser;
        private DateTime? _createDate;
        private int? _updateUser;
        private DateTime? _updateDate;
        private int? _deleteUser;
        private DateTime? _deleteDate;
        /// <summary>
        /// ID's mapping is marked AutoIncrement, and its setter is the only one here that skips
        /// OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name="ID", AutoIncrement = true)]
        public int? ID
        {
            set
            {
                // Read before the overwrite; moved below the assignment, oldValue would equal the
                // new value and no real change would be reported.
                var oldValue = _iD;
                _iD = value;
                // Fires on any null assignment, even null over null, and on a non-null value
                // unequal to the old one; setting ID to 7 twice reports only the first time.
                if (value == null || !value.Equals(oldValue))
                {
                    // Raised after the field is updated, so reading ID from within the
                    // notification already yields the new value.
                    this.OnPropertyChanged("ID", oldValue, _iD );
                }
            }
            // Returns the backing field unchanged.
            get
                                                                                                                                                                                                               { return _iD; }
        }
        /// <summary>
        /// 平台名称
        /// </summary>
        [ColumnMapping(Name="PlatformName")]
        public string PlatformName
        {
            set
            {
                var oldValue = _platformName;
                // SubStr(50) is applied to the raw value before storage, and the events below
                // carry this stored result as the new value.
                _platformName = value.SubStr(50);
                // String Equals is ordinal and uses the raw assigned value against the previously
                // stored text; assigning "A" twice reports once.
                if (value == null || !value.Equals(oldValue))
                {
                    // OnPropertyChanged always runs before OnMappingPropertyChanged, and both get
                    // the same old and new pair.
                    this.OnPropertyChanged("PlatformName", oldValue, _platformName );
                    this.OnMappingPropertyChanged("PlatformName", oldValue, _platformName );
                }
            }
            get
                                                                                                                                                                                                               { return _platformName; }
        }
        /// <summary>
        /// 平台编码
        /// </summary>
        [ColumnMapping(Name="PlatformCode")]
        public string PlatformCode
        {
            set
            {
                var oldValue = _platformCode;
                // Same SubStr(50) handling as PlatformName.
                _platformCode = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    // Old value here is the previously stored SubStr result.
                    this.OnPropertyChanged("PlatformCode", oldValue, _platformCode );
                    this.OnMappingPropertyChanged("PlatformCode", oldValue, _platformCode );
                }
            }
            get
                                                                                                                                                                                                               { return _platformCode; }
        }
        /// <summary>
        /// 平台token
        /// </summary>
        [ColumnMapping(Name="PlatformToken")]
        public Guid? PlatformToken
        {
            set
            {
                var oldValue = _platformToken;
                // The token is kept as given, with no conversion.
                _platformToken = value;
                // With a null previous token, Equals on the new non-null Guid returns false, so
                // the first non-null token always reports a change.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("PlatformToken", oldValue, _platformToken );
                    this.OnMappingPropertyChanged("PlatformToken", oldValue, _platformToken );
                }
            }
            get
                                                                                                                                                                                                               { return _platformToken; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            set
            {
                var oldValue = _createUser;
                // Stored as given; no range check, so zero or negative IDs are accepted.
                _createUser = value;
                // Setting 5 over 5 raises nothing; setting null over 5 or over null raises both
                // events.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser );
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser );
                }
            }
            get
                                                                                                                                                                                                               { return _createUser; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name="CreateDate")]
        public DateTime? CreateDate
        {
            set
            {
                var oldValue = _createDate;
                // DateTime values are stored as passed, keeping their Kind.
                _createDate = value;
                // DateTime equality compares ticks only, so an equal instant with a different Kind
                // counts as unchanged and raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateDate", oldValue, _createDate );
                    this.OnMappingPropertyChanged("CreateDate", oldValue, _createDate );
                }
            }
            get
                                                                                                                                                                                                               { return _createDate; }
        }
        /// <summary>
        /// 修改人ID
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser
        {
            set
            {
                var oldValue = _updateUser;
                // Same nullable-int handling as CreateUser.
                _updateUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, _updateUser );
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser );
                }
            }
            get
                                                                                                                                                                                                               { return _updateUser; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name="UpdateDate")]
        public DateTime? UpdateDate
        {
            set
            {
                var oldValue = _updateDate;
                // Same tick-based comparison as CreateDate applies here.
                _updateDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateDate", oldValue, _updateDate );
                    this.OnMappingPropertyChanged("UpdateDate", oldValue, _updateDate );
                }
            }
            get
                                                                                                                                                                                                               { return _updateDate; }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            set
            {
                var oldValue = _deleteUser;
                // Null assignment still raises both events even when DeleteUser is already null.
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser );
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser );
                }
            }
            get
                                                                                                                                                                                                               { return _deleteUser; }
        }
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name="DeleteDate")]
        public DateTime? DeleteDate
        {
            set
            {
                var oldValue = _deleteDate;
                // Stored as given, with the same change test as the other date columns.
                _deleteDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteDate", oldValue, _deleteDate );
                    this.OnMappingPropertyChanged("DeleteDate", oldValue, _deleteDate );
                }
            }
            // Returns the stored date, or null if never set.
            get
                                                                                                                                                                                                               { return _deleteDate; }
        }
        #endregion
		
	}
}
