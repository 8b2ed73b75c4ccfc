/*
 * Holds one row of the Tr_ReturnedOrderRecord table as a BaseEntity, mapped column by column
 * through the TableMapping and ColumnMapping attributes. Each property setter saves the old value
 * and stores the new one in its private field. When the new value is null or differs from the old,
 * the setter reports the name, old value and new value to the base class through OnPropertyChanged
 * and OnMappingPropertyChanged. String columns pass through SubStr with a per-column number before
 * being stored. Id reports only through OnPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using Enum = Hqew.DMSFrame.Utils.Extensions.EnumExt;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Tr_ReturnedOrderRecord:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	[TableMapping(Name="Tr_ReturnedOrderRecord", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class Tr_ReturnedOrderRecord:BaseEntity
	{
        #region Model

        /// <summary>
        /// Every backing field is a nullable value type or a string, so any column can be left
        /// null. The fields are written only by their property setters below.
        /// </summary>
        private int? _id;
        private string _transportOrderCode;
        private string _newTransportOrderCode;
        private string _newOSDeliveryCode;
        private string _domesticDeliveryCode;
        private int? _warehouseId;
        private int? _payFlag;
        private int? _orderStatusFlag;
        private string _returnedType;
        private decimal? _customsMoney;
        private decimal? _telvovelMoney;
        private decimal? _totalMoney;
        private int? _createUser;
        private int? _updateUser;
        private int? _deleteUser;
        private DateTime? _createTime;
        private DateTime? _updateTime;
        private DateTime? _deleteTime;
        private DateTime? _givingUpTime;
        private int? _givingUpUser;
        private int? _givingUpType;
        /// <summary>
        /// Id
        /// </summary>
        [ColumnMapping(Name="Id",AutoIncrement=true)]
        public int? Id
        {
            // Id is marked AutoIncrement and, unlike every other setter here, raises only
            // OnPropertyChanged, not OnMappingPropertyChanged. The change test uses Nullable
            // Equals against the boxed old value: old 7 and new 7 raise nothing, old 7 and new 8
            // raise, and a null new value always raises, even when the old value was already null.
            set{object old = _id; _id = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("Id",old,_id);}}
            get{return _id;}
        }
        /// <summary>
        /// TransportOrderCode
        /// </summary>
        [ColumnMapping(Name="TransportOrderCode")]
        public string TransportOrderCode
        {
            // The field receives value.SubStr(14), but the change test compares the incoming value
            // itself with the old stored field. A null value always raises both notifications, and
            // a string equal to the old stored text raises none.
            set{object old = _transportOrderCode; _transportOrderCode = value.SubStr(14); if(value == null || !value.Equals(old)){base.OnPropertyChanged("TransportOrderCode",old,_transportOrderCode);base.OnMappingPropertyChanged("TransportOrderCode",old,_transportOrderCode);}}
            get{return _transportOrderCode;}
        }
        /// <summary>
        /// NewTransportOrderCode
        /// </summary>
        [ColumnMapping(Name="NewTransportOrderCode")]
        public string NewTransportOrderCode
        {
            // Same pattern as TransportOrderCode, with the same SubStr argument of 14. The
            // notifications carry the stored SubStr result, not the raw argument.
            set{object old = _newTransportOrderCode; _newTransportOrderCode = value.SubStr(14); if(value == null || !value.Equals(old)){base.OnPropertyChanged("NewTransportOrderCode",old,_newTransportOrderCode);base.OnMappingPropertyChanged("NewTransportOrderCode",old,_newTransportOrderCode);}}
            get{return _newTransportOrderCode;}
        }
        /// <summary>
        /// NewOSDeliveryCode
        /// </summary>
        [ColumnMapping(Name="NewOSDeliveryCode")]
        public string NewOSDeliveryCode
        {
            // Uses SubStr(40) on the incoming value. As in the other string setters,
            // value.Equals(old) is string equality, so a non-null value set over a null old field
            // counts as a change.
            set{object old = _newOSDeliveryCode; _newOSDeliveryCode = value.SubStr(40); if(value == null || !value.Equals(old)){base.OnPropertyChanged("NewOSDeliveryCode",old,_newOSDeliveryCode);base.OnMappingPropertyChanged("NewOSDeliveryCode",old,_newOSDeliveryCode);}}
            get{return _newOSDeliveryCode;}
        }
        /// <summary>
        /// DomesticDeliveryCode
        /// </summary>
        [ColumnMapping(Name="DomesticDeliveryCode")]
        public string DomesticDeliveryCode
        {
            // Uses SubStr(50), the largest argument among the string columns here.
            set{object old = _domesticDeliveryCode; _domesticDeliveryCode = value.SubStr(50); if(value == null || !value.Equals(old)){base.OnPropertyChanged("DomesticDeliveryCode",old,_domesticDeliveryCode);base.OnMappingPropertyChanged("DomesticDeliveryCode",old,_domesticDeliveryCode);}}
            get{return _domesticDeliveryCode;}
        }
        /// <summary>
        /// WarehouseId
        /// </summary>
        [ColumnMapping(Name="WarehouseId")]
        public int? WarehouseId
        {
            // For the int? columns, a non-null value is compared against the boxed old value.
            // Reassigning the same number, say 3 over 3, sends no notification, while assigning
            // null always does.
            set{object old = _warehouseId; _warehouseId = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("WarehouseId",old,_warehouseId);base.OnMappingPropertyChanged("WarehouseId",old,_warehouseId);}}
            get{return _warehouseId;}
        }
        /// <summary>
        /// PayFlag
        /// </summary>
        [ColumnMapping(Name="PayFlag")]
        public int? PayFlag
        {
            // PayFlag is reported with its old and new values to both base notifications whenever
            // the change rule above fires.
            set{object old = _payFlag; _payFlag = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("PayFlag",old,_payFlag);base.OnMappingPropertyChanged("PayFlag",old,_payFlag);}}
            get{return _payFlag;}
        }
        /// <summary>
        /// OrderStatusFlag
        /// </summary>
        [ColumnMapping(Name="OrderStatusFlag")]
        public int? OrderStatusFlag
        {
            // OrderStatusFlag uses the same int? change rule as PayFlag. No range of flag values
            // is checked here, so any int or null is stored as given.
            set{object old = _orderStatusFlag; _orderStatusFlag = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("OrderStatusFlag",old,_orderStatusFlag);base.OnMappingPropertyChanged("OrderStatusFlag",old,_orderStatusFlag);}}
            get{return _orderStatusFlag;}
        }
        /// <summary>
        /// ReturnedType
        /// </summary>
        [ColumnMapping(Name="ReturnedType")]
        public string ReturnedType
        {
            // ReturnedType is passed through SubStr(10), the smallest argument among the string
            // columns. The comparison still uses the incoming value before SubStr.
            set{object old = _returnedType; _returnedType = value.SubStr(10); if(value == null || !value.Equals(old)){base.OnPropertyChanged("ReturnedType",old,_returnedType);base.OnMappingPropertyChanged("ReturnedType",old,_returnedType);}}
            get{return _returnedType;}
        }
        /// <summary>
        /// CustomsMoney
        /// </summary>
        [ColumnMapping(Name="CustomsMoney")]
        public decimal? CustomsMoney
        {
            // decimal? values compare with decimal equality, so 5.0 and 5.00 count as equal, and
            // assigning one over the other raises no notification.
            set{object old = _customsMoney; _customsMoney = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("CustomsMoney",old,_customsMoney);base.OnMappingPropertyChanged("CustomsMoney",old,_customsMoney);}}
            get{return _customsMoney;}
        }
        /// <summary>
        /// TelvovelMoney
        /// </summary>
        [ColumnMapping(Name="TelvovelMoney")]
        public decimal? TelvovelMoney
        {
            // TelvovelMoney uses the same decimal? change rule as CustomsMoney.
            set{object old = _telvovelMoney; _telvovelMoney = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("TelvovelMoney",old,_telvovelMoney);base.OnMappingPropertyChanged("TelvovelMoney",old,_telvovelMoney);}}
            get{return _telvovelMoney;}
        }
        /// <summary>
        /// TotalMoney
        /// </summary>
        [ColumnMapping(Name="TotalMoney")]
        public decimal? TotalMoney
        {
            // TotalMoney is stored as assigned. Nothing here derives it from CustomsMoney or
            // TelvovelMoney, so callers set it themselves.
            set{object old = _totalMoney; _totalMoney = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("TotalMoney",old,_totalMoney);base.OnMappingPropertyChanged("TotalMoney",old,_totalMoney);}}
            get{return _totalMoney;}
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            // The user columns are int? and follow the same rule: a null assignment always
            // notifies, and an equal non-null one never does.
            set{object old = _createUser; _createUser = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("CreateUser",old,_createUser);base.OnMappingPropertyChanged("CreateUser",old,_createUser);}}
            get{return _createUser;}
        }
        /// <summary>
        /// UpdateUser
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser
        {
            set{object old = _updateUser; _updateUser = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("UpdateUser",old,_updateUser);base.OnMappingPropertyChanged("UpdateUser",old,_updateUser);}}
            get{return _updateUser;}
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            set{object old = _deleteUser; _deleteUser = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("DeleteUser",old,_deleteUser);base.OnMappingPropertyChanged("DeleteUser",old,_deleteUser);}}
            get{return _deleteUser;}
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            // DateTime? values compare by DateTime equality, which goes by ticks alone. Two times
            // that differ only in Kind count as equal and raise nothing.
            set{object old = _createTime; _createTime = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("CreateTime",old,_createTime);base.OnMappingPropertyChanged("CreateTime",old,_createTime);}}
            get{return _createTime;}
        }
        /// <summary>
        /// UpdateTime
        /// </summary>
        [ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            set{object old = _updateTime; _updateTime = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("UpdateTime",old,_updateTime);base.OnMappingPropertyChanged("UpdateTime",old,_updateTime);}}
            get{return _updateTime;}
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            // DeleteTime and DeleteUser are ordinary columns here. Setting them only records the
            // values and notifies; the entity does nothing else on deletion.
            set{object old = _deleteTime; _deleteTime = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("DeleteTime",old,_deleteTime);base.OnMappingPropertyChanged("DeleteTime",old,_deleteTime);}}
            get{return _deleteTime;}
        }
        /// <summary>
        /// GivingUpTime
        /// </summary>
        [ColumnMapping(Name="GivingUpTime")]
        public DateTime? GivingUpTime
        {
            // GivingUpTime, GivingUpUser and GivingUpType are plain nullable columns with the same
            // change rule as the other time and int? columns.
            set{object old = _givingUpTime; _givingUpTime = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("GivingUpTime",old,_givingUpTime);base.OnMappingPropertyChanged("GivingUpTime",old,_givingUpTime);}}
            get{return _givingUpTime;}
        }
        /// <summary>
        /// GivingUpUser
        /// </summary>
        [ColumnMapping(Name="GivingUpUser")]
        public int? GivingUpUser
        {
            set{object old = _givingUpUser; _givingUpUser = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("GivingUpUser",old,_givingUpUser);base.OnMappingPropertyChanged("GivingUpUser",old,_givingUpUser);}}
            get{return _givingUpUser;}
        }
        /// <summary>
        /// GivingUpType
        /// </summary>
        [ColumnMapping(Name="GivingUpType")]
        public int? GivingUpType
        {
            set{object old = _givingUpType; _givingUpType = value; if(!value.HasValue || !value.Equals(old)){base.OnPropertyChanged("GivingUpType",old,_givingUpType);base.OnMappingPropertyChanged("GivingUpType",old,_givingUpType);}}
            get{return _givingUpType;}
        }
        #endregion Model
    }
}
