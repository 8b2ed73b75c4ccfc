/*
 * Maps a Tr_TransitWarehouseDispatch row that links a dispatch to a related record, identified by
 * the pair OrderID and OrderType, and to a TransportOrderCode, with DeleteUser recording who
 * removed it. Every setter keeps the old value, stores the new one, and raises notifications
 * whenever the value is null or not Equal to the old one. Every property except the auto-increment
 * ID raises OnMappingPropertyChanged as well as OnPropertyChanged. OrderID's meaning depends on
 * OrderType, so the two are read as a pair.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 中转仓调度：OrderType 2 时 OrderID 为转运预报ID
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_TransitWarehouseDispatch", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tr_TransitWarehouseDispatch : BaseEntity
    {
        /// <summary>
        /// All five fields are nullable and begin null. Only the property setters raise
        /// notifications.
        /// </summary>
        private int? _iD;
        private int? _orderID;
        private int? _orderType;
        private string _transportOrderCode;
        private int? _deleteUser;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var oldValue = _iD;
                _iD = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ID", oldValue, _iD);
                }
            }
        }

        /// <summary>
        /// 关联单ID
        /// </summary>
        [ColumnMapping(Name = "OrderID")]
        public int? OrderID
        {
            get { return _orderID; }
            set
            {
                var oldValue = _orderID;
                _orderID = value;
                // OrderID alone is ambiguous, because the same number refers to different records
                // depending on OrderType. For example, with OrderType 2, OrderID 7 is forecast 7.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderID", oldValue, _orderID);
                    OnMappingPropertyChanged("OrderID", oldValue, _orderID);
                }
            }
        }

        /// <summary>
        /// 关联单类型
        /// </summary>
        [ColumnMapping(Name = "OrderType")]
        public int? OrderType
        {
            get { return _orderType; }
            set
            {
                var oldValue = _orderType;
                _orderType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderType", oldValue, _orderType);
                    OnMappingPropertyChanged("OrderType", oldValue, _orderType);
                }
            }
        }

        /// <summary>
        /// 转运单号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;
                _transportOrderCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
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
                // This is the only deletion marker on the entity; there is no separate flag.
                // Assigning null notifies even when the value is already null.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
    }
}
