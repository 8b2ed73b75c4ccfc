/*
 * Maps one row of the BusinessBatchNumber table onto a BaseEntity subclass, with Id as the
 * auto-increment primary key and Id Desc as the default order. Each property keeps a private
 * backing field. Its setter stores the new value, passing strings through SubStr with a per-column
 * limit, and then reports the change to the base class. Id reports only through OnPropertyChanged,
 * while every other column also calls OnMappingPropertyChanged, so only the non-key columns pass
 * through the mapping notification. No setter reads or changes another property, so properties can
 * be assigned in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 表实体： BusinessBatchNumber
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "BusinessBatchNumber", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class BusinessBatchNumber : BaseEntity
    {
        
        #region Model Property
		/// <summary>
		/// Backing fields start as null. Each is written only by its own property setter, and the
		/// getter returns it unchanged, including whatever SubStr stored on the way in.
		/// </summary>
		private int? _id;
		private string _outWarehouseBatchNumber;
		private string _businessTypeBatchNumber;
		private string _channelCode;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;

        /// <summary>
        /// Id
        /// </summary>
		[ColumnMappingAttribute(Name = "Id",AutoIncrement=true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is captured before the field is overwritten so that both old and
                // new can be handed to the change notifications.
                var oldValue = _id;
                _id = value;
                // Notifications fire when the new value is null, even if the field was already
                // null, or when it differs from the old one; a non-null int? compared with a null
                // old value counts as unequal. Example: 5 then 5 raises nothing, 5 then 7 raises
                // (5, 7), and null then null raises (null, null).
                if (value == null || value.Equals(oldValue) == false)
                {
                    // This auto-increment key only calls OnPropertyChanged; unlike the data
                    // columns it has no OnMappingPropertyChanged call.
                    OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }
        
        /// <summary>
        /// OutWarehouseBatchNumber
        /// </summary>
		[ColumnMappingAttribute(Name = "OutWarehouseBatchNumber")]
        public string OutWarehouseBatchNumber
        {
            get { return _outWarehouseBatchNumber; }
            set
            {
                var oldValue = _outWarehouseBatchNumber;
                // The value is passed through SubStr with a limit of 200 before it is stored, so
                // the getter returns SubStr's result rather than the exact argument.
                _outWarehouseBatchNumber = value.SubStr(200);
                // Strings are compared by content with Equals against the previously stored value,
                // so a different string instance with the same characters is not a change.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("OutWarehouseBatchNumber", oldValue, _outWarehouseBatchNumber);
                    // The mapping notification receives the same old and stored new value as
                    // OnPropertyChanged and comes right after it; every non-key column raises
                    // both, in this order.
                    OnMappingPropertyChanged("OutWarehouseBatchNumber", oldValue, _outWarehouseBatchNumber);
                }
            }
        }
        
        /// <summary>
        /// BusinessTypeBatchNumber
        /// </summary>
		[ColumnMappingAttribute(Name = "BusinessTypeBatchNumber")]
        public string BusinessTypeBatchNumber
        {
            get { return _businessTypeBatchNumber; }
            set
            {
                var oldValue = _businessTypeBatchNumber;
                _businessTypeBatchNumber = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("BusinessTypeBatchNumber", oldValue, _businessTypeBatchNumber);
                    OnMappingPropertyChanged("BusinessTypeBatchNumber", oldValue, _businessTypeBatchNumber);
                }
            }
        }
        
        /// <summary>
        /// ChannelCode
        /// </summary>
		[ColumnMappingAttribute(Name = "ChannelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var oldValue = _channelCode;
                // ChannelCode here uses a SubStr limit of 10, tighter than the 200 of the two
                // batch-number columns.
                _channelCode = value.SubStr(10);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
                }
            }
        }
        
        /// <summary>
        /// CreateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        
        /// <summary>
        /// CreateTime
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime equality compares the full tick value, so the same date with a
                // different time of day counts as a change and raises both notifications.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        
        /// <summary>
        /// UpdateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }
        
        /// <summary>
        /// UpdateTime
        /// </summary>
		[ColumnMappingAttribute(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }
        
        /// <summary>
        /// DeleteUser
        /// </summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        
        /// <summary>
        /// DeleteTime
        /// </summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    // DeleteTime and DeleteUser are stored and reported like any other column;
                    // nothing in this class reacts to them being set.
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        
        #endregion Model Property
    }
}
