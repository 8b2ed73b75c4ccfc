/*
 * Maps one row of PRI_ZoneScheme, keyed by the auto-increment ZoneID and ordered by it descending.
 * A row holds a name, a non-nullable Status flag, a ProductID, a description, a
 * BeginDateTime/EndDateTime pair, and create, update and delete stamps. Setters store the new
 * value and then report the column name with the old and stored values to BaseEntity. ZoneID
 * raises only OnPropertyChanged, and Status notifies only when its value actually flips. Every
 * other column notifies on change or on any null assignment, raising OnPropertyChanged and then
 * OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 分区模板实体类
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "PRI_ZoneScheme", PrimaryKey = "ZoneID", DefaultOrderBy = " ZoneID Desc")]
    public class PRI_ZoneScheme : BaseEntity
    {
        #region Model

        /// <summary>
        /// ZoneID
        /// </summary>
        private int ? _zoneID;
        /// <summary>
        /// PRI_PriceFreightValue has a ZoneID column named after this key; because the key is
        /// AutoIncrement, its setter does not call OnMappingPropertyChanged.
        /// </summary>
        [ColumnMappingAttribute(Name = "ZoneID", AutoIncrement = true)]
        public int ? ZoneID
        {
            get { return _zoneID; }
            set
            {
                var oldValue = _zoneID;
                _zoneID = value;
                if (value == null || !value.Equals(oldValue)) base.OnPropertyChanged("ZoneID", oldValue, _zoneID);
            }
        }

        /// <summary>
        /// ZoneSchemeName
        /// </summary>
        private string _zoneSchemeName;
        [ColumnMappingAttribute(Name = "ZoneSchemeName")]
        public string ZoneSchemeName
        {
            get { return _zoneSchemeName; }
            set
            {
                var oldValue = _zoneSchemeName;
                // ZoneSchemeName uses a SubStr limit of 60, the smallest limit among the string
                // columns of these entities; the other name columns use 200.
                _zoneSchemeName = value.SubStr(60);
                // The raw input is compared, not the SubStr result, so whenever SubStr returns
                // something other than its input, assigning that same input twice raises both
                // notifications both times.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("ZoneSchemeName", oldValue, _zoneSchemeName);
                    base.OnMappingPropertyChanged("ZoneSchemeName", oldValue, _zoneSchemeName);
				}
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        private bool _status;
        /// <summary>
        /// Status is a plain bool, so a new entity starts with false and the column can never be
        /// null, unlike the other columns here.
        /// </summary>
        [ColumnMappingAttribute(Name = "Status")]
        public bool Status
        {
            get { return _status; }
            set
            {
                var oldValue = _status;
                _status = value;
                // There is no null branch here: setting false over false or true over true is
                // silent, and only false to true or true to false raises the notifications.
                if (oldValue != value && !value.Equals(oldValue))
				{
					base.OnPropertyChanged("Status", oldValue, _status);
                    base.OnMappingPropertyChanged("Status", oldValue, _status);
				}
            }
        }

        /// <summary>
        /// ProductID
        /// </summary>
        private int ? _productID;
        /// <summary>
        /// ProductID is stored as given, with no check that it matches any existing record.
        /// </summary>
        [ColumnMappingAttribute(Name = "ProductID")]
        public int ? ProductID
        {
            get { return _productID; }
            set
            {
                var oldValue = _productID;
                _productID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("ProductID", oldValue, _productID);
                    base.OnMappingPropertyChanged("ProductID", oldValue, _productID);
				}
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        private string _description;
        [ColumnMappingAttribute(Name = "Description")]
        public string Description
        {
            get { return _description; }
            set
            {
                var oldValue = _description;
                // Description passes through SubStr with 500, and the notifications carry that
                // stored result as the new value.
                _description = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("Description", oldValue, _description);
                    base.OnMappingPropertyChanged("Description", oldValue, _description);
				}
            }
        }

        /// <summary>
        /// BeginDateTime
        /// </summary>
        private DateTime ? _beginDateTime;
        /// <summary>
        /// BeginDateTime and EndDateTime are independent nullable values; nothing here orders them
        /// or requires both.
        /// </summary>
        [ColumnMappingAttribute(Name = "BeginDateTime")]
        public DateTime ? BeginDateTime
        {
            get { return _beginDateTime; }
            set
            {
                var oldValue = _beginDateTime;
                _beginDateTime = value;
                // A null BeginDateTime notifies every time, even when repeated, while a non-null
                // one notifies only when its ticks differ from the stored value.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("BeginDateTime", oldValue, _beginDateTime);
                    base.OnMappingPropertyChanged("BeginDateTime", oldValue, _beginDateTime);
				}
            }
        }

        /// <summary>
        /// EndDateTime
        /// </summary>
        private DateTime ? _endDateTime;
        [ColumnMappingAttribute(Name = "EndDateTime")]
        public DateTime ? EndDateTime
        {
            get { return _endDateTime; }
            set
            {
                var oldValue = _endDateTime;
                _endDateTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("EndDateTime", oldValue, _endDateTime);
                    base.OnMappingPropertyChanged("EndDateTime", oldValue, _endDateTime);
				}
            }
        }

        /// <summary>
        /// CreateUser
        /// </summary>
        private int ? _createUser;
        [ColumnMappingAttribute(Name = "CreateUser")]
        public int ? CreateUser
        {
            get { return _createUser; }
            set
            {
                // The previous value must be saved before the overwrite so the notifications can
                // report the old and new values separately.
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    base.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
            }
        }

        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime ? _createTime;
        /// <summary>
        /// Like UpdateTime, CreateTime holds only what the caller assigns; the setters never stamp
        /// the current time.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime ? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    base.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
            }
        }

        /// <summary>
        /// UpdateUser
        /// </summary>
        private int ? _updateUser;
        [ColumnMappingAttribute(Name = "UpdateUser")]
        public int ? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					// OnPropertyChanged runs before OnMappingPropertyChanged in each of these
					// setters, and both run after the field holds the new value.
					base.OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    base.OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
            }
        }

        /// <summary>
        /// UpdateTime
        /// </summary>
        private DateTime ? _updateTime;
        [ColumnMappingAttribute(Name = "UpdateTime")]
        public DateTime ? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    base.OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
            }
        }

        /// <summary>
        /// DeleteUser
        /// </summary>
        private int ? _deleteUser;
        /// <summary>
        /// DeleteUser and DeleteTime are ordinary columns; assigning them changes field values and
        /// raises notifications, but removes nothing by itself.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteUser")]
        public int ? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    base.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
            }
        }

        /// <summary>
        /// DeleteTime
        /// </summary>
        private DateTime ? _deleteTime;
        [ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime ? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Clearing DeleteTime to null raises both notifications even when it was already
                // null, so a repeated clear is reported each time.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    base.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
            }
        }
        #endregion Model
    }
}
