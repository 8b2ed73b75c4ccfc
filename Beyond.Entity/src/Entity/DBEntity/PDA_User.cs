/*
 * Holds one row of the PDA_User table, whose columns run from UserName and Password through status
 * and permission flags and audit stamps to WarehouseID, keyed by UserID. Each of the 24 properties
 * wraps a private field of the same nullable or string type. Its setter captures the old value,
 * stores the new one, passes strings through SubStr with that column's limit, and, when the value
 * is null or differs from the old one, calls OnPropertyChanged and then OnMappingPropertyChanged
 * with the column name and both values. No setter checks ranges or codes, so flag values outside
 * the documented ones are stored as given.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// (请不要直接修改表，使用代码生成器生成)
	/// </summary>
	[global::System.Serializable]
	[global::Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="PDA_User", PrimaryKey="UserID", DefaultOrderBy=" UserID Desc")]
	public class PDA_User : global::Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Model

		/// <summary>
		/// The string fields hold what SubStr returned, not necessarily the assigned text, so
		/// reading a property back can differ from what was set.
		/// </summary>
		private int? _userID;
		private int? _orgID;
		private string _userName;
		private string _password;
		private string _eMail;
		private string _telephone;
		private string _trueName;
		private string _nickname;
		private string _avatar;
		private string _memo;
		private int? _visitation;
		private short? _dataPermisType;
		/// <summary>
		/// DateTime? fields keep whatever Kind the caller supplied; nothing here converts to local
		/// or UTC time.
		/// </summary>
		private DateTime? _lastLoginTime;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _lockTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private string _jobNumber;
		private string _mobile;
		private int? _warehouseID;

        /// <summary>
        /// Unlike the keys of the other mapping entities, UserID carries no AutoIncrement flag, and
        /// its setter calls OnMappingPropertyChanged as well as OnPropertyChanged, so the key is
        /// handled like any other mapped column.
        /// </summary>
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UserID")]
		public int? UserID
        {
            get { return _userID; }
            set
            {
                // oldValue is captured before the field is overwritten; reading it afterwards
                // would pass the new value twice to the change methods.
                var oldValue = _userID;
				_userID = value;
                // For an int? value, Equals on the boxed old value is true only when both hold the
                // same number. So 3 over 3 raises nothing, while 3 over null, or null over
                // anything, raises both events.
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("UserID",oldValue, _userID);
					OnMappingPropertyChanged("UserID",oldValue, _userID);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="OrgID")]
		public int? OrgID
        {
            get { return _orgID; }
            set
            {
                var oldValue = _orgID;
				// OrgID is stored without checking that it names an existing row; null clears it
				// and still raises both events.
				_orgID = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("OrgID",oldValue, _orgID);
					OnMappingPropertyChanged("OrgID",oldValue, _orgID);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UserName")]
		public string UserName
        {
            get { return _userName; }
            set
            {
                var oldValue = _userName;
				// UserName, Password, Telephone, TrueName, Nickname and Avatar all use a limit of
				// 50. The change test still compares the raw input, so if SubStr shortens a long
				// name, assigning that same name again fires the events once more.
				_userName = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("UserName",oldValue, _userName);
					OnMappingPropertyChanged("UserName",oldValue, _userName);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Password")]
		public string Password
        {
            get { return _password; }
            set
            {
                var oldValue = _password;
				_password = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Password",oldValue, _password);
					OnMappingPropertyChanged("Password",oldValue, _password);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="EMail")]
		public string EMail
        {
            get { return _eMail; }
            set
            {
                var oldValue = _eMail;
				// EMail gets a limit of 100, twice that of the other contact strings.
				_eMail = value.SubStr(100);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("EMail",oldValue, _eMail);
					OnMappingPropertyChanged("EMail",oldValue, _eMail);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Telephone")]
		public string Telephone
        {
            get { return _telephone; }
            set
            {
                var oldValue = _telephone;
				// Telephone and Mobile are separate columns with limits of 50 and 15, and neither
				// setter copies or checks the other.
				_telephone = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Telephone",oldValue, _telephone);
					OnMappingPropertyChanged("Telephone",oldValue, _telephone);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TrueName")]
		public string TrueName
        {
            get { return _trueName; }
            set
            {
                var oldValue = _trueName;
				_trueName = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("TrueName",oldValue, _trueName);
					OnMappingPropertyChanged("TrueName",oldValue, _trueName);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Nickname")]
		public string Nickname
        {
            get { return _nickname; }
            set
            {
                var oldValue = _nickname;
				_nickname = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Nickname",oldValue, _nickname);
					OnMappingPropertyChanged("Nickname",oldValue, _nickname);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Avatar")]
		public string Avatar
        {
            get { return _avatar; }
            set
            {
                var oldValue = _avatar;
				_avatar = value.SubStr(50);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Avatar",oldValue, _avatar);
					OnMappingPropertyChanged("Avatar",oldValue, _avatar);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Memo")]
		public string Memo
        {
            get { return _memo; }
            set
            {
                var oldValue = _memo;
				// Memo has the largest limit in this entity, 1000.
				_memo = value.SubStr(1000);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Memo",oldValue, _memo);
					OnMappingPropertyChanged("Memo",oldValue, _memo);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Visitation")]
		public int? Visitation
        {
            get { return _visitation; }
            set
            {
                var oldValue = _visitation;
				// Visitation is assigned as given. The setter neither adds to it nor bounds it, so
				// a negative number is stored and reported like any other.
				_visitation = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Visitation",oldValue, _visitation);
					OnMappingPropertyChanged("Visitation",oldValue, _visitation);
                }
            }
        }
		/// <summary>
		/// 0:全部权限;1:所属机构数据权限
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DataPermisType")]
		public short? DataPermisType
        {
            get { return _dataPermisType; }
            set
            {
                var oldValue = _dataPermisType;
				// short? compares the same way as int?, and the setter accepts any short, not only
				// the 0 and 1 listed above.
				_dataPermisType = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("DataPermisType",oldValue, _dataPermisType);
					OnMappingPropertyChanged("DataPermisType",oldValue, _dataPermisType);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="LastLoginTime")]
		public DateTime? LastLoginTime
        {
            get { return _lastLoginTime; }
            set
            {
                var oldValue = _lastLoginTime;
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different DateTimeKind still replaces the field but raises no event.
				_lastLoginTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					// OnPropertyChanged runs before OnMappingPropertyChanged, so a handler on the
					// first sees the field already updated while the second call has not yet been
					// made.
					OnPropertyChanged("LastLoginTime",oldValue, _lastLoginTime);
					OnMappingPropertyChanged("LastLoginTime",oldValue, _lastLoginTime);
                }
            }
        }
		/// <summary>
		/// 0、正常  1、删除  2、锁定
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="StatusFlag")]
		public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
				// Changing StatusFlag updates no other field here; LockTime, DeleteTime and
				// DeleteUser have their own setters and stay as they were.
				_statusFlag = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("StatusFlag",oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag",oldValue, _statusFlag);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CreateTime")]
		public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
				// CreateTime, UpdateTime and the other time stamps are plain assignments. Nothing
				// here fills them with the current time, so they stay null unless a caller sets
				// them.
				_createTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CreateTime",oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime",oldValue, _createTime);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CreateUser")]
		public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
				// CreateUser and the other user-number columns accept zero or negative numbers;
				// the setter only compares the new value with the old one.
				_createUser = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CreateUser",oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser",oldValue, _createUser);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UpdateTime")]
		public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
				_updateTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("UpdateTime",oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime",oldValue, _updateTime);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UpdateUser")]
		public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
				// UpdateUser holds an int? with no check here against an existing UserID.
				_updateUser = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("UpdateUser",oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser",oldValue, _updateUser);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="LockTime")]
		public DateTime? LockTime
        {
            get { return _lockTime; }
            set
            {
                var oldValue = _lockTime;
				_lockTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("LockTime",oldValue, _lockTime);
					OnMappingPropertyChanged("LockTime",oldValue, _lockTime);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeleteUser")]
		public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
				_deleteUser = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("DeleteUser",oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser",oldValue, _deleteUser);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeleteTime")]
		public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
				_deleteTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("DeleteTime",oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime",oldValue, _deleteTime);
                }
            }
        }
		/// <summary>
		/// 工号
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="JobNumber")]
		public string JobNumber
        {
            get { return _jobNumber; }
            set
            {
                var oldValue = _jobNumber;
				// JobNumber has the tightest limit, 10, and Mobile below uses 15. Both go through
				// SubStr before the change test, which still looks at the untrimmed input.
				_jobNumber = value.SubStr(10);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("JobNumber",oldValue, _jobNumber);
					OnMappingPropertyChanged("JobNumber",oldValue, _jobNumber);
                }
            }
        }
		/// <summary>
		/// 手机号
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Mobile")]
		public string Mobile
        {
            get { return _mobile; }
            set
            {
                var oldValue = _mobile;
				_mobile = value.SubStr(15);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Mobile",oldValue, _mobile);
					OnMappingPropertyChanged("Mobile",oldValue, _mobile);
                }
            }
        }
		/// <summary>
		/// 车销仓库ID
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="WarehouseID")]
		public int? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var oldValue = _warehouseID;
				// WarehouseID is stored without any check that it matches a warehouse; setting
				// null raises both events every time, even when it was already null.
				_warehouseID = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("WarehouseID",oldValue, _warehouseID);
					OnMappingPropertyChanged("WarehouseID",oldValue, _warehouseID);
                }
            }
        }
		#endregion Model
	}
}
