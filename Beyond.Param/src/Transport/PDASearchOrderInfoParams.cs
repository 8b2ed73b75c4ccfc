/*
 * Supplies the parameters of the Proc_PDACheckOrderInfo2 stored procedure: delivery code, split
 * code, warehouse ID and user ID, each mapped to a column of the same name. Every setter follows
 * one pattern: keep the prior value, assign, then pass the name, old value and new value to the
 * inherited OnMappingPropertyChanged. Compared with PDASearchOrderInfoParam it adds SplitCode and
 * WarehouseID.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.Param.Transport
{
    [Serializable]
    [StoredProcedureMapping(Name = "Proc_PDACheckOrderInfo2")]
    public class PDASearchOrderInfoParams : SPEntity
    {
        /// <summary>
        /// Backing fields; assign through the properties so the mapping notice is raised.
        /// </summary>
        private string _deliveryCode;
        private int _userID;
        private string _splitCode;
        private int _warehouseID;

        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get
            {
                return _deliveryCode;
            }
            set
            {
                object old = _deliveryCode;
                _deliveryCode = value;
                OnMappingPropertyChanged("DeliveryCode", old, _deliveryCode);
            }
        }

        [ColumnMapping(Name = "SplitCode")]
        public string SplitCode
        {
            get
            {
                return _splitCode;
            }
            set
            {
                object old = _splitCode;
                _splitCode = value;
                OnMappingPropertyChanged("SplitCode", old, _splitCode);
            }
        }
        [ColumnMapping(Name = "WarehouseID")]
        public int WarehouseID
        {
            get
            {
                return _warehouseID;
            }
            set
            {
                // Boxing the old int into object gives OnMappingPropertyChanged one argument type
                // for every column.
                object old = _warehouseID;
                _warehouseID = value;
                OnMappingPropertyChanged("WarehouseID", old, _warehouseID);
            }
        }
        [ColumnMapping(Name = "UserID")]
        public int UserID
        {
            get
            {
                return _userID;
            }
            set
            {
                object old = _userID;
                _userID = value;
                OnMappingPropertyChanged("UserID", old, _userID);
            }
        }
    }
}
