/*
 * Maps a Tst_TransportOutUSAWarehouse row that ties a storage location code to a delivery code,
 * with DeleteUser recording removal. Each setter saves the old value, stores the new one, and
 * raises OnPropertyChanged when the value is null or differs by Equals. Every column except the
 * auto-increment key also raises OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 美国仓出库记录(库位)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportOutUSAWarehouse", PrimaryKey = "TransportOutUSAWarehouseID", DefaultOrderBy = " TransportOutUSAWarehouseID Desc")]
    public class Tst_TransportOutUSAWarehouse : BaseEntity
    {
        private int? _transportOutUSAWarehouseID;
        private string _storeCode;
        private int? _deleteUser;
        /// <summary>
        /// DeliveryCode is a long? number, not a string like StoreCode, so it holds integers only;
        /// a code written as 0042 is held as 42.
        /// </summary>
        private long? _deliveryCode;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "TransportOutUSAWarehouseID", AutoIncrement = true)]
        public int? TransportOutUSAWarehouseID
        {
            get { return _transportOutUSAWarehouseID; }
            set
            {
                var oldValue = _transportOutUSAWarehouseID;
                _transportOutUSAWarehouseID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOutUSAWarehouseID", oldValue, _transportOutUSAWarehouseID);
                }
            }
        }

        /// <summary>
        /// 库位
        /// </summary>
        [ColumnMapping(Name = "StoreCode")]
        public string StoreCode
        {
            get { return _storeCode; }
            set
            {
                var oldValue = _storeCode;
                _storeCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StoreCode", oldValue, _storeCode);
                    // Location codes compare ordinally, so "A-01" and "a-01" are different values.
                    OnMappingPropertyChanged("StoreCode", oldValue, _storeCode);
                }
            }
        }

        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // This is the only deletion marker here: assigning a user sets it and null
                    // clears it. Assigning null notifies even if the value is already null.
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        /// <summary>
        /// 绑定的交货单号(TR_TOrderTSRules.TOrderTSRulesID)
        /// </summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public long? DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                var oldValue = _deliveryCode;
                _deliveryCode = value;
                // Compared by numeric value: binding the same code again is silent, while binding
                // another code or clearing to null notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                    OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                }
            }
        }
    }
}
