/*
 * Holds one row of the Tst_PlatformPushList table as a BaseEntity, keyed by the auto-increment ID
 * and ordered by ID descending by default. Every setter follows the same path. It keeps the old
 * field value, stores the new one, and notifies the base class when the input is null or not Equal
 * to the old value. The ID setter calls only OnPropertyChanged, while the other setters also call
 * OnMappingPropertyChanged. PushType is the only member that passes its input through SubStr
 * before storing it.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tst_PlatformPushList
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_PlatformPushList", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tst_PlatformPushList : BaseEntity
    {
        /// <summary>
        /// Leaves every field null, so a new instance holds no values and reports no changes until
        /// properties are assigned.
        /// </summary>
        public Tst_PlatformPushList()
        {}
        
        #region Model
        #region Model Property
		/// <summary>
		/// Backing field for the key, which ColumnMapping marks AutoIncrement; it stays null on a
		/// new instance until something assigns it.
		/// </summary>
		private int? _iD;
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
			get { return this._iD; }
			set
			{
				var oldValue = this._iD;
				_iD = value;
                // Assigning null always notifies, even when the field was already null. Otherwise
                // Nullable Equals compares values: 5 over 5 raises nothing, while 5 over null or 5
                // over 6 notifies. Unlike the other setters, this one skips
                // OnMappingPropertyChanged.
                if (value == null || !value.Equals(oldValue))
                    OnPropertyChanged("ID", oldValue, this._iD);
			}
		}

		private string _pushType;
		[ColumnMapping(Name = "PushType", AutoIncrement = false)]
		public string PushType
		{
			get { return this._pushType; }
			set
			{
				var oldValue = this._pushType;
				// The stored text is SubStr(10) of the input, but the test below compares the raw
				// input with the old stored text. Whenever SubStr returns something different from
				// its input, assigning the same input again still notifies, because the input
				// never Equals the stored result.
				_pushType = value.SubStr(10);
                // The null check short-circuits, so Equals is never called on a null input, and a
                // null input always notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    // Both notifications receive the old value and the stored SubStr result, not
                    // the raw input.
                    OnPropertyChanged("PushType", oldValue, this._pushType);
                    OnMappingPropertyChanged("PushType", oldValue, this._pushType); 
                }
			}
		}

		/// <summary>
		/// Data has no SubStr step, so its length is not limited here, unlike PushType.
		/// </summary>
		private string _data;
		[ColumnMapping(Name = "Data", AutoIncrement = false)]
		public string Data
		{
			get { return this._data; }
			set
			{
				var oldValue = this._data;
				_data = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Data", oldValue, this._data);
                    OnMappingPropertyChanged("Data", oldValue, this._data); 
                }
			}
		}

		/// <summary>
		/// With an old value of null and a new value of 0, Nullable Equals returns false, so the
		/// change is reported.
		/// </summary>
		private int? _status;
		[ColumnMapping(Name = "Status", AutoIncrement = false)]
		public int? Status
		{
			get { return this._status; }
			set
			{
				var oldValue = this._status;
				_status = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Status", oldValue, this._status);
                    OnMappingPropertyChanged("Status", oldValue, this._status); 
                }
			}
		}

		private int? _platformID;
		[ColumnMapping(Name = "PlatformID", AutoIncrement = false)]
		public int? PlatformID
		{
			get { return this._platformID; }
			set
			{
				var oldValue = this._platformID;
				_platformID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PlatformID", oldValue, this._platformID);
                    OnMappingPropertyChanged("PlatformID", oldValue, this._platformID); 
                }
			}
		}

		/// <summary>
		/// DateTime? values compare through DateTime.Equals, which compares ticks only. Two times
		/// that differ only in Kind therefore count as equal and raise no notification.
		/// </summary>
		private DateTime? _lastPushTime;
		[ColumnMapping(Name = "LastPushTime", AutoIncrement = false)]
		public DateTime? LastPushTime
		{
			get { return this._lastPushTime; }
			set
			{
				var oldValue = this._lastPushTime;
				_lastPushTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LastPushTime", oldValue, this._lastPushTime);
                    OnMappingPropertyChanged("LastPushTime", oldValue, this._lastPushTime); 
                }
			}
		}

		/// <summary>
		/// Stored as given; nothing here increments the count or rejects negative numbers.
		/// </summary>
		private int? _pushFailedTimes;
		[ColumnMapping(Name = "PushFailedTimes", AutoIncrement = false)]
		public int? PushFailedTimes
		{
			get { return this._pushFailedTimes; }
			set
			{
				var oldValue = this._pushFailedTimes;
				_pushFailedTimes = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PushFailedTimes", oldValue, this._pushFailedTimes);
                    OnMappingPropertyChanged("PushFailedTimes", oldValue, this._pushFailedTimes); 
                }
			}
		}

		private DateTime? _createTime;
		[ColumnMapping(Name = "CreateTime", AutoIncrement = false)]
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set
			{
				var oldValue = this._createTime;
				_createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime); 
                }
			}
		}

		private int? _createUser;
		[ColumnMapping(Name = "CreateUser", AutoIncrement = false)]
		public int? CreateUser
		{
			get { return this._createUser; }
			set
			{
				var oldValue = this._createUser;
				_createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, this._createUser); 
                }
			}
		}

		private DateTime? _updateTime;
		[ColumnMapping(Name = "UpdateTime", AutoIncrement = false)]
		public DateTime? UpdateTime
		{
			get { return this._updateTime; }
			set
			{
				var oldValue = this._updateTime;
				_updateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime); 
                }
			}
		}

		private int? _updateUser;
		[ColumnMapping(Name = "UpdateUser", AutoIncrement = false)]
		public int? UpdateUser
		{
			get { return this._updateUser; }
			set
			{
				var oldValue = this._updateUser;
				_updateUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser); 
                }
			}
		}

		private int? _deleteUser;
		[ColumnMapping(Name = "DeleteUser", AutoIncrement = false)]
		public int? DeleteUser
		{
			get { return this._deleteUser; }
			set
			{
				var oldValue = this._deleteUser;
				_deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser); 
                }
			}
		}

		/// <summary>
		/// Setting DeleteTime neither checks nor sets DeleteUser, so keeping the two consistent is
		/// left to callers.
		/// </summary>
		private DateTime? _deleteTime;
		[ColumnMapping(Name = "DeleteTime", AutoIncrement = false)]
		public DateTime? DeleteTime
		{
			get { return this._deleteTime; }
			set
			{
				var oldValue = this._deleteTime;
				_deleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime); 
                }
			}
		}

        #endregion Model Property
        #endregion Model
    }

}
