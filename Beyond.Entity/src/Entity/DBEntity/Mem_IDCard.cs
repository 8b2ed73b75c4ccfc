/*
 * Maps one row of the ID_IDCard table, keyed by the auto-increment IDCardID, to an object whose
 * properties report each assignment to the BaseEntity base class. Every mapped property writes a
 * nullable backing field. When the new value is null or differs from the old one, it calls
 * OnPropertyChanged and, for every column except the key, OnMappingPropertyChanged, passing the
 * column name and the old and new stored values. String columns are run through SubStr with a
 * per-column length before being stored. CreateUserName and UpdateUserName have no column mapping
 * and raise no notifications.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_IDCard:实体类
	/// </summary>
	[Serializable]
    [TableMapping(Name = "ID_IDCard", PrimaryKey = "IDCardID", DefaultOrderBy = " IDCardID Desc")]
	public class Mem_IDCard : BaseEntity
	{
		#region Model
		/// <summary>
		/// Backing fields for the mapped columns are all nullable, so a column that was never
		/// assigned reads back as null rather than a default such as 0.
		/// </summary>
		private int? _iDCardID;
		private string _iDCardNum;
		private string _trueName;
		private string _mobile;
		private string _iDCardFile;
		private int? _platform;
		private int? _userID;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;
        private string _iDCardFileOther;
        [ColumnMapping(Name = "IDCardID", AutoIncrement = true)]
		public int? IDCardID
		{
            // The key raises only OnPropertyChanged, never OnMappingPropertyChanged, unlike every
            // other mapped column here. A notification fires when the new value is null or differs
            // from the old one. Old null, new 7: 7.Equals(null) is false, so it fires. Old 7, new
            // 7: it stays silent. Assigning null fires even when the field was already null.
            set
            {
                var oldValue = this._iDCardID;
                this._iDCardID = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardID", oldValue, this._iDCardID);
                }
            }
            get
            {
                return this._iDCardID;
            }
		}

        [ColumnMapping(Name = "IDCardNum")]
        public string IDCardNum
        {
            set
            {
                var oldValue = this._iDCardNum;
                // The field receives the SubStr(30) result, so the getter may return something
                // other than what was assigned.
                this._iDCardNum = value.SubStr(30);
                // The raw input is compared with the previously stored value using case-sensitive
                // string equality, so "ab" replacing "AB" counts as a change. Null input always
                // notifies, and the || short-circuits before value.Equals could be called on null.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardNum", oldValue, this._iDCardNum);
                    this.OnMappingPropertyChanged("IDCardNum", oldValue, this._iDCardNum);
                }
            }
            get
            {
                return this._iDCardNum;
            }
        }

        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
            set
            {
                var oldValue = this._trueName;
                this._trueName = value.SubStr(30);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TrueName", oldValue, this._trueName);
                    this.OnMappingPropertyChanged("TrueName", oldValue, this._trueName);
                }
            }
            get
            {
                return this._trueName;
            }
        }

        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
            set
            {
                var oldValue = this._mobile;
                // Mobile uses a length of 15, the smallest of the string columns here; IDCardNum
                // and TrueName use 30, and IDCardFile and IDCardFileOther use 60.
                this._mobile = value.SubStr(15);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Mobile", oldValue, this._mobile);
                    this.OnMappingPropertyChanged("Mobile", oldValue, this._mobile);
                }
            }
            get
            {
                return this._mobile;
            }
        }

        [ColumnMapping(Name = "IDCardFile")]
        public string IDCardFile
        {
            set
            {
                var oldValue = this._iDCardFile;
                // If SubStr(60) returns text different from the input, reassigning that same input
                // notifies again. The test below compares the raw input with the stored result,
                // not with its own SubStr output.
                this._iDCardFile = value.SubStr(60);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardFile", oldValue, this._iDCardFile);
                    this.OnMappingPropertyChanged("IDCardFile", oldValue, this._iDCardFile);
                }
            }
            get
            {
                return this._iDCardFile;
            }
        }

        [ColumnMapping(Name = "Platform")]
        public int? Platform
        {
            set
            {
                var oldValue = this._platform;
                // Value-type columns store the input unchanged; only string columns pass through
                // SubStr.
                this._platform = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Platform", oldValue, this._platform);
                    this.OnMappingPropertyChanged("Platform", oldValue, this._platform);
                }
            }
            get
            {
                return this._platform;
            }
        }

        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            set
            {
                var oldValue = this._userID;
                this._userID = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UserID", oldValue, this._userID);
                    this.OnMappingPropertyChanged("UserID", oldValue, this._userID);
                }
            }
            get
            {
                return this._userID;
            }
        }

        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            set
            {
                var oldValue = this._statusFlag;
                this._statusFlag = value;
                // Casting short? to int? keeps null as null, so this test matches !value.HasValue
                // in the other setters. Assigning 3 over a stored 3 raises nothing.
                if ((int?)value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                }
            }
            get
            {
                return this._statusFlag;
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;
                // Nullable DateTime equality compares ticks, so an identical timestamp is silent,
                // while a one-tick difference fires both hooks.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
            get
            {
                return this._createTime;
            }
        }

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            set
            {
                var oldValue = this._createUser;
                this._createUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
            get
            {
                return this._createUser;
            }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            set
            {
                var oldValue = this._updateTime;
                this._updateTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
            get
            {
                return this._updateTime;
            }
        }

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            set
            {
                var oldValue = this._updateUser;
                this._updateUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
                }
            }
            get
            {
                return this._updateUser;
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            set
            {
                var oldValue = this._deleteUser;
                this._deleteUser = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
            get
            {
                return this._deleteUser;
            }
        }

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            set
            {
                // DeleteTime and DeleteUser follow the same null-or-differs rule, so clearing
                // either one to null always notifies.
                var oldValue = this._deleteTime;
                this._deleteTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
            get
            {
                return this._deleteTime;
            }
        }

        [ColumnMapping(Name = "IDCardFileOther")]
        public string IDCardFileOther
        {
            set
            {
                var oldValue = this._iDCardFileOther;
                this._iDCardFileOther = value.SubStr(60);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardFileOther", oldValue, this._iDCardFileOther);
                    this.OnMappingPropertyChanged("IDCardFileOther", oldValue, this._iDCardFileOther);
                }
            }
            get
            {
                return this._iDCardFileOther;
            }
        }
        /// <summary>
        /// CreateUserName has no ColumnMapping attribute, and its setter calls neither notification
        /// method, so assigning it never reaches the BaseEntity change hooks.
        /// </summary>
        private string _createUserName;
        
		public string CreateUserName
	    {
            set
            {
                _createUserName = value;
            }
            get
            {
                return _createUserName;
            }
        }
        private string _updateUserName;

        /// <summary>
        /// UpdateUserName is a plain property like CreateUserName, with no mapping and no
        /// notifications.
        /// </summary>
        public string UpdateUserName
        {
            set
            {
                _updateUserName = value;
            }
            get
            {
                return _updateUserName;
            }
        }
		#endregion
    }
}
