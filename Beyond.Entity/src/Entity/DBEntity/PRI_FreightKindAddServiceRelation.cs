/*
 * Holds one row linking a freight kind id to an add-service id, with who created or deleted it and
 * when, as nullable fields mapped to columns by the attributes. Every setter follows the same
 * steps: keep the old value, store the new one, then call BaseEntity's change hooks when the new
 * value is null or not equal to the old. Id calls only OnPropertyChanged; the other six properties
 * also call OnMappingPropertyChanged, always after it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

using Beyond.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类：PRI_FreightKindAddServiceRelation(运输类型和增值服务关系表)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "PRI_FreightKindAddServiceRelation", PrimaryKey = "Id",
        DefaultOrderBy = " Id Desc")]
    public class PRI_FreightKindAddServiceRelation : BaseEntity
    {
        // '根据运输种类和增值服务关系获取，自增长id'            
        private Nullable<int> _id = null;

        // '运输类别'            
        private Nullable<int> _freightKindId = null;

        // '增值服务id'            
        private Nullable<int> _addServiceId = null;

        // '创建时间'            
        private Nullable<DateTime> _createTime = null;

        // '创建者'            
        private Nullable<int> _createUser = null;

        // '删除时间'            
        private Nullable<DateTime> _deleteTime = null;

        // '删除者'            
        private Nullable<int> _deleteUser = null;
        

        /// <summary>
        /// 根据运输种类和增值服务关系获取，自增长id
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Nullable<int> Id
        {
            get { return _id; }
            set
            {
                // Captured before the field is overwritten, because the hooks receive it as the
                // previous value; reading it afterwards would pass the new value twice.
                var value_old = _id;
                _id = value;
                // A null assignment always fires, even if the field was already null, since the
                // null test short-circuits before Equals; a non-null value fires only when
                // Nullable<int>.Equals finds a difference, so 5 to 5 is silent while 5 to 7 or 5
                // to null is not.
                if (value == null || !value.Equals(value_old))
                {
                    // The auto-increment key reports only through OnPropertyChanged and never
                    // reaches OnMappingPropertyChanged.
                    OnPropertyChanged("Id", value_old, _id);
                }
            }
        }
        
        /// <summary>
        /// 运输类别
        /// </summary>
        [ColumnMapping(Name="FreightKindId")]
        public Nullable<int> FreightKindId
        {
            get { return _freightKindId; }
            set
            {
                var value_old = _freightKindId;
                // The field is written before the hooks run, so a handler reading FreightKindId
                // already sees the new value while value_old holds the previous one.
                _freightKindId = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("FreightKindId", value_old, _freightKindId);
                    this.OnMappingPropertyChanged("FreightKindId", value_old, _freightKindId);
                }
            }
        }
        
        /// <summary>
        /// 增值服务id
        /// </summary>
        [ColumnMapping(Name="AddServiceId")]
        public Nullable<int> AddServiceId
        {
            get { return _addServiceId; }
            set
            {
                var value_old = _addServiceId;
                _addServiceId = value;
                // Nothing ties the two ids together here: each setter checks only its own old
                // value.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("AddServiceId", value_old, _addServiceId);
                    this.OnMappingPropertyChanged("AddServiceId", value_old, _addServiceId);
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
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different DateTimeKind counts as unchanged and fires nothing, though the field
                // still takes the new value.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CreateTime", value_old, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", value_old, _createTime);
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
                // Assigning null to clear the deletion time fires both hooks on every call,
                // including when DeleteTime was already null.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("DeleteTime", value_old, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", value_old, _deleteTime);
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
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("DeleteUser", value_old, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", value_old, _deleteUser);
                }
            }
        }
        
    }
}
