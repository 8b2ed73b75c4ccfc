/*
 * Holds one row of Sys_AddServiceConfig, tying a ProductId and WarehouseId to a ServiceId with a
 * type, remarks, an IsEnabled flag, audit columns and a DefaultUserID. Every property follows one
 * pattern: capture the old value, assign the new one, and raise notifications when the new value
 * is null or differs. The auto-increment Id raises only OnPropertyChanged; every other column
 * raises OnPropertyChanged followed by OnMappingPropertyChanged. ServiceRemarks is the single text
 * column and the only value passed through SubStr.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// （所属仓库的默认增值服务配置表）(请不要直接修改表，使用代码生成器生成)
	/// </summary>
	[global::System.Serializable]
	[global::Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="Sys_AddServiceConfig", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class Sys_AddServiceConfig : global::Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Model

		/// <summary>
		/// All twelve fields are nullable or string, so an unset column reads as null rather than
		/// zero or false.
		/// </summary>
		private int? _id;
		private int? _productId;
		private int? _warehouseId;
		private int? _serviceId;
		private int? _serviceType;
		private string _serviceRemarks;
		private bool? _isEnabled;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private int? _defaultUserID;

        /// <summary>
        /// Id is flagged AutoIncrement in its mapping attribute, and its setter raises only
        /// OnPropertyChanged, leaving it out of the OnMappingPropertyChanged calls the other eleven
        /// columns make.
        /// </summary>
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Id",AutoIncrement=true)]
		public int? Id
        {
            get { return _id; }
            set
            {
                // The old Id is read first so the pair passed to OnPropertyChanged is old, then
                // new.
                var oldValue = _id;
				_id = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("Id",oldValue, _id);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ProductId")]
		public int? ProductId
        {
            get { return _productId; }
            set
            {
                var oldValue = _productId;
				// ProductId, WarehouseId and ServiceId are plain int? assignments. No lookup or
				// range check happens here, so 0 or a negative id is stored and reported like any
				// other number.
				_productId = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("ProductId",oldValue, _productId);
					OnMappingPropertyChanged("ProductId",oldValue, _productId);
                }
            }
        }
		/// <summary>
		/// 仓库ID
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="WarehouseId")]
		public int? WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                var oldValue = _warehouseId;
				_warehouseId = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("WarehouseId",oldValue, _warehouseId);
					OnMappingPropertyChanged("WarehouseId",oldValue, _warehouseId);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ServiceId")]
		public int? ServiceId
        {
            get { return _serviceId; }
            set
            {
                var oldValue = _serviceId;
				_serviceId = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("ServiceId",oldValue, _serviceId);
					OnMappingPropertyChanged("ServiceId",oldValue, _serviceId);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ServiceType")]
		public int? ServiceType
        {
            get { return _serviceType; }
            set
            {
                var oldValue = _serviceType;
				// ServiceType is an open int?; the setter places no limit on which numbers count
				// as a type.
				_serviceType = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("ServiceType",oldValue, _serviceType);
					OnMappingPropertyChanged("ServiceType",oldValue, _serviceType);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ServiceRemarks")]
		public string ServiceRemarks
        {
            get { return _serviceRemarks; }
            set
            {
                var oldValue = _serviceRemarks;
				// The field receives value.SubStr(500) while the test compares the incoming value
				// with the old field. If SubStr alters a long remark, assigning that remark again
				// still raises both events.
				_serviceRemarks = value.SubStr(500);
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("ServiceRemarks",oldValue, _serviceRemarks);
					OnMappingPropertyChanged("ServiceRemarks",oldValue, _serviceRemarks);
                }
            }
        }
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="IsEnabled")]
		public bool? IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                var oldValue = _isEnabled;
				// For bool?, false over null or true over false raises the events, and false over
				// false raises nothing. Null raises them every time, so IsEnabled cannot be
				// cleared silently.
				_isEnabled = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("IsEnabled",oldValue, _isEnabled);
					OnMappingPropertyChanged("IsEnabled",oldValue, _isEnabled);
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
				// The assignment comes before both events, so handlers that read CreateUser see
				// the new number.
				_createUser = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CreateUser",oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser",oldValue, _createUser);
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
				// CreateTime compares by DateTime ticks, so a value that differs only in Kind is
				// stored without any event.
				_createTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("CreateTime",oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime",oldValue, _createTime);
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
				// DeleteTime and DeleteUser have independent setters. Filling one leaves the other
				// as it was, and IsEnabled is not changed either.
				_deleteTime = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("DeleteTime",oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime",oldValue, _deleteTime);
                }
            }
        }
		/// <summary>
		///（增值明细默认录入的人）
		/// </summary>	
        [global::Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DefaultUserID")]
		public int? DefaultUserID
        {
            get { return _defaultUserID; }
            set
            {
                var oldValue = _defaultUserID;
				// DefaultUserID is stored as any int? with no check against a user table; null
				// over null still raises both events.
				_defaultUserID = value;
                if (value == null || (value != null && !value.Equals(oldValue)))
                {
					OnPropertyChanged("DefaultUserID",oldValue, _defaultUserID);
					OnMappingPropertyChanged("DefaultUserID",oldValue, _defaultUserID);
                }
            }
        }
		#endregion Model
	}
}
