/*
 * Holds one row identifying a user by id and by code, with create, update and delete audit fields,
 * as nullable fields mapped to columns by the attributes. Each setter keeps the old value, stores
 * the new one, and when the new value is null or not equal to the old calls BaseEntity's
 * OnPropertyChanged, then OnMappingPropertyChanged for every property except the auto-increment
 * Id. UserCode is the only value passed through SubStr before it is stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

using Beyond.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类：Reb_BlackList(反作弊黑名单列表)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Reb_BlackList", PrimaryKey = "Id",
        DefaultOrderBy = " Id Desc")]
    public class Reb_BlackList : BaseEntity
    {
        // '黑名单列表数据ID'            
        private Nullable<int> _id = null;

        // '用户ID'            
        private Nullable<int> _userId = null;

        // '用户码'            
        private string _userCode = null;

        // '创建者'            
        private Nullable<int> _createUser = null;

        // '创建时间'            
        private Nullable<DateTime> _createTime = null;

        // '修改者'            
        private Nullable<int> _updateUser = null;

        // '删除者'            
        private Nullable<int> _deleteUser = null;

        // '修改时间'            
        private Nullable<DateTime> _updateTime = null;

        // '删除时间'            
        private Nullable<DateTime> _deleteTime = null;
        

        /// <summary>
        /// 黑名单列表数据ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Nullable<int> Id
        {
            get { return _id; }
            set
            {
                // Read before the assignment, since the hooks need the previous key as their old
                // value.
                var value_old = _id;
                _id = value;
                // Null always fires, even null over null; a non-null Id fires only when it
                // differs, so 12 to 12 is silent and 12 to 13 is not.
                if (value == null || !value.Equals(value_old))
                {
                    // The auto-increment key reports only through OnPropertyChanged and never
                    // calls OnMappingPropertyChanged.
                    OnPropertyChanged("Id", value_old, _id);
                }
            }
        }
        
        /// <summary>
        /// 用户ID
        /// </summary>
        [ColumnMapping(Name="UserId")]
        public Nullable<int> UserId
        {
            get { return _userId; }
            set
            {
                var value_old = _userId;
                // UserId and UserCode are stored separately; setting one never derives, checks or
                // clears the other.
                _userId = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("UserId", value_old, _userId);
                    this.OnMappingPropertyChanged("UserId", value_old, _userId);
                }
            }
        }
        
        /// <summary>
        /// 用户码
        /// </summary>
        [ColumnMapping(Name="UserCode")]
        public string UserCode
        {
            get { return _userCode; }
            set
            {
                var value_old = _userCode;
                // The field holds the result of SubStr(30), not necessarily the input; the test
                // below still compares the raw input with the old stored code.
                _userCode = value.SubStr(30);
                // Ordinal, case-sensitive comparison: "ab01" to "AB01" counts as a change, and if
                // SubStr alters a long input, reassigning that same input fires the hooks again.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("UserCode", value_old, _userCode);
                    // The mapping hook receives the stored SubStr result as the new value, not the
                    // raw input tested above.
                    this.OnMappingPropertyChanged("UserCode", value_old, _userCode);
                }
            }
        }
        
        /// <summary>
        /// 创建者
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public Nullable<int> CreateUser
        {
            get { return _createUser; }
            set
            {
                var value_old = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CreateUser", value_old, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", value_old, _createUser);
                }
            }
        }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get { return _createTime; }
            set
            {
                var value_old = _createTime;
                _createTime = value;
                // DateTime.Equals compares ticks only, so the same instant with a different
                // DateTimeKind is treated as unchanged, although the field still takes the new
                // value.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CreateTime", value_old, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", value_old, _createTime);
                }
            }
        }
        
        /// <summary>
        /// 修改者
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public Nullable<int> UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var value_old = _updateUser;
                _updateUser = value;
                // Any int is stored; nothing here links UpdateUser to UpdateTime.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("UpdateUser", value_old, _updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", value_old, _updateUser);
                }
            }
        }
        
        /// <summary>
        /// 删除者
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var value_old = _deleteUser;
                _deleteUser = value;
                // Assigning null fires both hooks on every call, even when DeleteUser was already
                // null.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("DeleteUser", value_old, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", value_old, _deleteUser);
                }
            }
        }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name="UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var value_old = _updateTime;
                _updateTime = value;
                if (value == null || !value.Equals(value_old))
                {
                    // The field already holds the new time when the hooks run, so a handler
                    // reading UpdateTime sees the new value.
                    OnPropertyChanged("UpdateTime", value_old, _updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", value_old, _updateTime);
                }
            }
        }
        
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name="DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var value_old = _deleteTime;
                _deleteTime = value;
                // Clearing DeleteTime with null fires on each call; DeleteTime and DeleteUser are
                // set independently.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("DeleteTime", value_old, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", value_old, _deleteTime);
                }
            }
        }
        
    }
}
