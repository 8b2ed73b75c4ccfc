/* ******************************************************
 * Description:Tst_WarehouseStore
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
    ///Tst_WarehouseStore
    /// </summary>
    [System.Serializable]
    [TableMapping(Name="Tst_WarehouseStore",PrimaryKey="StoreID",DefaultOrderBy=" StoreID Desc")]
    public class Tst_WarehouseStore:BaseEntity
    {
        /// <summary>
        /// StoreID
        /// </summary>
        private System.Int32? _storeID;	//库位ID
        /// <summary>
        /// WarehouseID
        /// </summary>
        private System.Int32? _warehouseID;	//所属仓库
        /// <summary>
        /// StoreCode
        /// </summary>
        private System.String _storeCode;	//库位代码
        /// <summary>
        /// UserID
        /// </summary>
        private System.Int32? _userID;	//平台用户ID
        /// <summary>
        /// IsStore
        /// </summary>
        private System.Boolean? _isStore;	//是否库位
        /// <summary>
        /// DeleteFlag
        /// </summary>
        private System.Boolean? _deleteFlag;	//逻辑删除标记
	
        /// <summary>
        ///StoreID
        ///</summary>
        [ColumnMapping(Name="StoreID")]
        public System.Int32? StoreID
        {
            // StoreID is the mapped primary key but has no AutoIncrement flag, so its value must
            // be assigned rather than generated.
            get{return _storeID; }
            set {
                Object old = _storeID;
				_storeID	= value;
				// Example: old 3 with value 3 returns; old null with value 3 notifies; null always
				// notifies.
				if(value!=null && value.Equals(old)) return;
                // Unlike the key setters of Tst_VirtualAddress and Tst_Warehouse, this key setter
                // raises both OnPropertyChanged and OnMappingPropertyChanged.
                OnPropertyChanged("StoreID",old,_storeID);
                OnMappingPropertyChanged("StoreID",old,_storeID);             
            }
        }
        /// <summary>
        ///WarehouseID
        ///</summary>
        [ColumnMapping(Name="WarehouseID")]
        public System.Int32? WarehouseID
        {
            get{return _warehouseID; }
            set {
                Object old = _warehouseID;
				// WarehouseID is stored without checking that a Tst_Warehouse row with that ID
				// exists.
				_warehouseID	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("WarehouseID",old,_warehouseID);
                OnMappingPropertyChanged("WarehouseID",old,_warehouseID);             
            }
        }
        /// <summary>
        ///StoreCode
        ///</summary>
        [ColumnMapping(Name="StoreCode")]
        public System.String StoreCode
        {
            get{return _storeCode; }
            set {
                Object old = _storeCode;
				// StoreCode passes 10 to SubStr. The stored result is reported as the new value,
				// while the raw input is what is compared with old.
				_storeCode	= value.SubStr(10);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("StoreCode",old,_storeCode);
                OnMappingPropertyChanged("StoreCode",old,_storeCode);             
            }
        }
        /// <summary>
        ///UserID
        ///</summary>
        [ColumnMapping(Name="UserID")]
        public System.Int32? UserID
        {
            get{return _userID; }
            set {
                Object old = _userID;
				// UserID follows the integer rule: only a non-null equal value skips notification.
				_userID	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("UserID",old,_userID);
                OnMappingPropertyChanged("UserID",old,_userID);             
            }
        }
        /// <summary>
        ///IsStore
        ///</summary>
        [ColumnMapping(Name="IsStore")]
        public System.Boolean? IsStore
        {
            get{return _isStore; }
            set {
                Object old = _isStore;
				_isStore	= value;
				// Example: old true with value true returns; old null with value false notifies,
				// because false.Equals(null) is false.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("IsStore",old,_isStore);
                OnMappingPropertyChanged("IsStore",old,_isStore);             
            }
        }
        /// <summary>
        ///DeleteFlag
        ///</summary>
        [ColumnMapping(Name="DeleteFlag")]
        public System.Boolean? DeleteFlag
        {
            get{return _deleteFlag; }
            set {
                Object old = _deleteFlag;
				// DeleteFlag is a separate Boolean? column. Setting it does not touch IsStore or
				// any other field, and nothing in this class filters rows by it.
				_deleteFlag	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DeleteFlag",old,_deleteFlag);
                OnMappingPropertyChanged("DeleteFlag",old,_deleteFlag);             
            }
        }
    }
}
