/*
 * Carries an external code, a delivery code, an OSWarehouseInTime timestamp and a store code as
 * plain string and DateTime? properties over private fields, with no logic or checks. The class
 * derives from BaseEntity and is tagged with a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Tst_EXUSWarehouseProductList")]
    public class Tst_EXUSWarehouseProductList : BaseEntity
    {
        string _ExternalCode;
        /// <summary>
        /// ExternalCode
        /// </summary>
        public string ExternalCode
        {
            get { return _ExternalCode; }
            set { this._ExternalCode = value; }
        }
        string _DeliveryCode;
        /// <summary>
        /// DeliveryCode
        /// </summary>
        public string DeliveryCode
        {
            get { return _DeliveryCode; }
            set { this._DeliveryCode = value; }
        }
        /// <summary>
        /// OSWarehouseInTime is nullable, so an item without a recorded time reads as null rather
        /// than DateTime.MinValue.
        /// </summary>
        DateTime? _OSWarehouseInTime;
        /// <summary>
        /// OSWarehouseInTime
        /// </summary>
        public DateTime? OSWarehouseInTime
        {
            get { return _OSWarehouseInTime; }
            set { this._OSWarehouseInTime = value; }
        }
        string _StoreCode;
        /// <summary>
        /// StoreCode
        /// </summary>
        public string StoreCode
        {
            get { return _StoreCode; }
            set { this._StoreCode = value; }
        }
    }
}
