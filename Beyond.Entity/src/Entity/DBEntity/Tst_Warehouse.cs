/* ******************************************************
 * Description:Tst_Warehouse
 * Generate By TT
 * ******************************************************/

using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using Beyond.Entity.DBEntity;
using System.Xml.Serialization;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///Tst_Warehouse
    /// </summary>
    [System.Serializable]
    [TableMapping(Name="Tst_Warehouse",PrimaryKey="WarehouseID",DefaultOrderBy=" WarehouseID Desc")]
    public class Tst_Warehouse:BaseEntity
    {
        /// <summary>
        /// WarehouseID
        /// </summary>
        private System.Int32? _warehouseID;	//WarehouseID
        /// <summary>
        /// WarehouseName
        /// </summary>
        private System.String _warehouseName;	//WarehouseName
        /// <summary>
        /// WarehouseCode
        /// </summary>
        private System.String _warehouseCode;	//WarehouseCode
        /// <summary>
        /// VirtualID
        /// </summary>
        private System.Int32? _virtualID;	//对应的虚拟地址ID
        /// <summary>
        /// TemplateID
        /// </summary>
        private System.Int32? _templateID;	//仓库导入模板ID
        /// <summary>
        /// StatusFlag
        /// </summary>
        private System.Int16? _statusFlag;	//状态标识
        /// <summary>
        /// CreateTime
        /// </summary>
        private System.DateTime? _createTime;	//创建时间
        /// <summary>
        /// CreateUser
        /// </summary>
        private System.Int32? _createUser;	//创建人
        /// <summary>
        /// UpdateTime
        /// </summary>
        private System.DateTime? _updateTime;	//最新修改时间
        /// <summary>
        /// UpdateUser
        /// </summary>
        private System.Int32? _updateUser;	//最新修改人
        /// <summary>
        /// DeleteUser
        /// </summary>
        private System.Int32? _deleteUser;	//删除人
        /// <summary>
        /// DeleteTime
        /// </summary>
        private System.DateTime? _deleteTime;	//删除时间
	
        /// <summary>
        ///WarehouseID
        ///</summary>
        [ColumnMapping(Name="WarehouseID",AutoIncrement=true)]
        public System.Int32? WarehouseID
        {
            get{return _warehouseID; }
            set {
                // old holds the boxed prior key, or null, before the overwrite.
                Object old = _warehouseID;
				_warehouseID	= value;
				// Example: old 7 with value 7 returns; old null with value 7 notifies; assigning
				// null always notifies.
				if(value!=null && value.Equals(old)) return;
                // Like the AutoIncrement key of Tst_VirtualAddress, this key setter calls only
                // OnPropertyChanged and never OnMappingPropertyChanged.
                OnPropertyChanged("WarehouseID",old,_warehouseID);            
            }
        }
        /// <summary>
        ///WarehouseName
        ///</summary>
        [ColumnMapping(Name="WarehouseName")]
        public System.String WarehouseName
        {
            get{return _warehouseName; }
            set {
                Object old = _warehouseName;
				// WarehouseName passes 20 to SubStr, and the stored result, not value, is what the
				// notifications report as new.
				_warehouseName	= value.SubStr(20);
				// The raw value is compared with the prior stored name, so the same non-null text
				// assigned twice returns silently.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("WarehouseName",old,_warehouseName);
                OnMappingPropertyChanged("WarehouseName",old,_warehouseName);             
            }
        }
        /// <summary>
        ///WarehouseCode
        ///</summary>
        [ColumnMapping(Name="WarehouseCode")]
        public System.String WarehouseCode
        {
            get{return _warehouseCode; }
            set {
                Object old = _warehouseCode;
				// This WarehouseCode passes 2 to SubStr, while the WarehouseCode column on
				// Tst_VirtualAddress passes 5.
				_warehouseCode	= value.SubStr(2);
				// Because the raw value is compared, an input that SubStr changed before it was
				// stored never equals the stored code, and each repeat notifies.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("WarehouseCode",old,_warehouseCode);
                OnMappingPropertyChanged("WarehouseCode",old,_warehouseCode);             
            }
        }
        /// <summary>
        ///VirtualID
        ///</summary>
        [ColumnMapping(Name="VirtualID")]
        public System.Int32? VirtualID
        {
            get{return _virtualID; }
            set {
                Object old = _virtualID;
				// VirtualID is stored as a plain integer. Nothing here checks it against
				// Tst_VirtualAddress.AddressID, so any value, including one with no matching
				// address, is accepted.
				_virtualID	= value;
				// Example: old 15 with value 15 returns; old 15 with value 16 notifies with (15,
				// 16).
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("VirtualID",old,_virtualID);
                OnMappingPropertyChanged("VirtualID",old,_virtualID);             
            }
        }
        /// <summary>
        ///TemplateID
        ///</summary>
        [ColumnMapping(Name="TemplateID")]
        public System.Int32? TemplateID
        {
            get{return _templateID; }
            set {
                Object old = _templateID;
				// TemplateID is likewise stored without lookup or range check.
				_templateID	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("TemplateID",old,_templateID);
                OnMappingPropertyChanged("TemplateID",old,_templateID);             
            }
        }
        /// <summary>
        ///StatusFlag
        ///</summary>
        [ColumnMapping(Name="StatusFlag")]
        public System.Int16? StatusFlag
        {
            get{return _statusFlag; }
            set {
                Object old = _statusFlag;
				// For Int16? StatusFlag, old boxes to a short, so Equals compares short with
				// short.
				_statusFlag	= value;
				// Example: (short)1 over (short)1 returns; (short)0 over (short)1 notifies.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("StatusFlag",old,_statusFlag);
                OnMappingPropertyChanged("StatusFlag",old,_statusFlag);             
            }
        }
        /// <summary>
        ///CreateTime
        ///</summary>
        [ColumnMapping(Name="CreateTime")]
        public System.DateTime? CreateTime
        {
            get{return _createTime; }
            set {
                Object old = _createTime;
				_createTime	= value;
				// DateTime equality compares ticks only, so the same instant with a different Kind
				// is treated as unchanged and returns.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CreateTime",old,_createTime);
                OnMappingPropertyChanged("CreateTime",old,_createTime);             
            }
        }
        /// <summary>
        ///CreateUser
        ///</summary>
        [ColumnMapping(Name="CreateUser")]
        public System.Int32? CreateUser
        {
            get{return _createUser; }
            set {
                Object old = _createUser;
				_createUser	= value;
				// The same integer rule as VirtualID applies to CreateUser, UpdateUser and
				// DeleteUser.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CreateUser",old,_createUser);
                OnMappingPropertyChanged("CreateUser",old,_createUser);             
            }
        }
        /// <summary>
        ///UpdateTime
        ///</summary>
        [ColumnMapping(Name="UpdateTime")]
        public System.DateTime? UpdateTime
        {
            get{return _updateTime; }
            set {
                Object old = _updateTime;
				_updateTime	= value;
				// Re-assigning the identical UpdateTime is silent; any different tick count
				// notifies.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("UpdateTime",old,_updateTime);
                OnMappingPropertyChanged("UpdateTime",old,_updateTime);             
            }
        }
        /// <summary>
        ///UpdateUser
        ///</summary>
        [ColumnMapping(Name="UpdateUser")]
        public System.Int32? UpdateUser
        {
            get{return _updateUser; }
            set {
                Object old = _updateUser;
				_updateUser	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("UpdateUser",old,_updateUser);
                OnMappingPropertyChanged("UpdateUser",old,_updateUser);             
            }
        }
        /// <summary>
        ///DeleteUser
        ///</summary>
        [ColumnMapping(Name="DeleteUser")]
        public System.Int32? DeleteUser
        {
            get{return _deleteUser; }
            set {
                Object old = _deleteUser;
				_deleteUser	= value;
				// DeleteUser and DeleteTime are independent columns; nothing in this class sets
				// one when the other changes.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DeleteUser",old,_deleteUser);
                OnMappingPropertyChanged("DeleteUser",old,_deleteUser);             
            }
        }
        /// <summary>
        ///DeleteTime
        ///</summary>
        [ColumnMapping(Name="DeleteTime")]
        public System.DateTime? DeleteTime
        {
            get{return _deleteTime; }
            set {
                Object old = _deleteTime;
				_deleteTime	= value;
				// A null DeleteTime always falls through, so clearing the time raises both calls
				// even if it was already null.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DeleteTime",old,_deleteTime);
                OnMappingPropertyChanged("DeleteTime",old,_deleteTime);             
            }
        }
    }
}
