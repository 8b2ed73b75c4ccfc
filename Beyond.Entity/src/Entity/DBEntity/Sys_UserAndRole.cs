/*
 * Maps one row of the Sys_UserAndRole table to an object whose eleven nullable columns pair a user
 * id and code with a role name and code, plus create, update and delete stamps. Each property
 * setter saves the old value, writes the new one, and raises change events if the new value is
 * null or differs. ID raises only OnPropertyChanged. Every other column also raises
 * OnMappingPropertyChanged from BaseEntity. The three string columns are stored through SubStr,
 * and the change test compares the incoming value against the old field.
 */
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The mapping names the table Sys_UserAndRole, with primary key "ID" in upper case, unlike the
    /// "Id" key used elsewhere. The default order is ID descending.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Sys_UserAndRole", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Sys_UserAndRole : BaseEntity
    {
        /// <summary>
        /// Backing fields all begin as null, so unassigned columns read as null rather than zero or
        /// empty.
        /// </summary>
        private Nullable<int> _iD = null;
        private Nullable<int> _userId = null;
        private string _userCode = null;
        private string _roleName = null;
        private string _roleCode = null;
        private Nullable<int> _createUser = null;
        private Nullable<DateTime> _createDate = null;
        private Nullable<int> _updateUser = null;
        private Nullable<DateTime> _updateDate = null;
        private Nullable<int> _deleteUser = null;
        private Nullable<DateTime> _deleteDate = null;
        /// <summary>
        /// ID is AutoIncrement, and its setter fires only OnPropertyChanged, not the mapping
        /// notification used by the other ten setters.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public Nullable<int> ID
        {
            get
            {
                return _iD;
            }
            set
            {
                var old = _iD;
                _iD = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ID", old, _iD);
                }
            }
        }
        [ColumnMapping(Name = "UserId")]
        public Nullable<int> UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                var old = _userId;
                // UserId and UserCode are set independently. Nothing here checks that they refer
                // to the same user.
                _userId = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UserId", old, _userId);
                    OnMappingPropertyChanged("UserId", old, _userId);
                }
            }
        }
        [ColumnMapping(Name = "UserCode")]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                var old = _userCode;
                // UserCode passes through SubStr with a limit of 12, the same as RoleCode.
                _userCode = value.SubStr(12);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UserCode", old, _userCode);
                    OnMappingPropertyChanged("UserCode", old, _userCode);
                }
            }
        }
        [ColumnMapping(Name = "RoleName")]
        public string RoleName
        {
            get
            {
                return _roleName;
            }
            set
            {
                var old = _roleName;
                // RoleName has a longer SubStr limit, 50, than either code column.
                _roleName = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("RoleName", old, _roleName);
                    OnMappingPropertyChanged("RoleName", old, _roleName);
                }
            }
        }
        [ColumnMapping(Name = "RoleCode")]
        public string RoleCode
        {
            get
            {
                return _roleCode;
            }
            set
            {
                var old = _roleCode;
                // The change test uses the raw value, so an assignment differing from the stored
                // code only beyond what SubStr keeps still counts as a change.
                _roleCode = value.SubStr(12);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("RoleCode", old, _roleCode);
                    OnMappingPropertyChanged("RoleCode", old, _roleCode);
                }
            }
        }
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                var old = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, _createUser);
                    OnMappingPropertyChanged("CreateUser", old, _createUser);
                }
            }
        }
        [ColumnMapping(Name = "CreateDate")]
        public Nullable<DateTime> CreateDate
        {
            get
            {
                return _createDate;
            }
            set
            {
                var old = _createDate;
                // This class names its timestamps CreateDate, UpdateDate and DeleteDate. DateTime
                // equality ignores Kind, so same-tick values with another Kind raise no event.
                _createDate = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateDate", old, _createDate);
                    OnMappingPropertyChanged("CreateDate", old, _createDate);
                }
            }
        }
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
            get
            {
                return _updateUser;
            }
            set
            {
                var old = _updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateUser", old, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", old, _updateUser);
                }
            }
        }
        [ColumnMapping(Name = "UpdateDate")]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                var old = _updateDate;
                _updateDate = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateDate", old, _updateDate);
                    OnMappingPropertyChanged("UpdateDate", old, _updateDate);
                }
            }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            set
            {
                var old = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteUser", old, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
                }
            }
        }
        [ColumnMapping(Name = "DeleteDate")]
        public Nullable<DateTime> DeleteDate
        {
            get
            {
                return _deleteDate;
            }
            set
            {
                var old = _deleteDate;
                _deleteDate = value;
                // Setting DeleteDate back to null always raises both events, because a null value
                // skips the equality check.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteDate", old, _deleteDate);
                    OnMappingPropertyChanged("DeleteDate", old, _deleteDate);
                }
            }
        }
    }
}
