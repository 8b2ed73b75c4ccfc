/*
 * Holds one row of the Tst_TransportOutWarehousePageView mapping, with the same members as
 * Tst_TransportOutWarehousePageHKView except that its last timestamp is SZWarehouseInTime instead
 * of HKWarehouseInTime. Each property reads or writes its private field directly, with no checks.
 * Nullable value types let an unset weight or time read as null.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Tst_TransportOutWarehousePageView实体类
    /// </summary>
    [TableMapping(Name = "Tst_TransportOutWarehousePageView")]
    [Serializable]
    public class Tst_TransportOutWarehousePageView : BaseEntity
    {
        #region Model

        /// <summary>
        /// Because of [Serializable], field-based serializers write these private field names, so a
        /// rename changes the serialized form.
        /// </summary>
        private string _transportordercode;
        private string _deliverycode;
        private string _usercode;
        private decimal? _weight;
        private string _product;
        private string _storecode;
        /// <summary>
        /// Backs OSWarehouseInTime despite the in-storage name.
        /// </summary>
        private DateTime? _osinstoragetime;
        private string _transportformname;
        private string _userremark;
        /// <summary>
        /// Backs SZWarehouseInTime; null means the time was not set.
        /// </summary>
        private DateTime? _szinstoragetime;
        /// <summary>
        /// 运单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportordercode; }
            set { _transportordercode = value; }
        }
        /// <summary>
        /// 运输编号
        /// </summary>
        public string DeliveryCode
        {
            get { return _deliverycode; }
            set { _deliverycode = value; }
        }
        /// <summary>
        /// 客户单号
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// 物品编号
        /// </summary>
        public string Product
        {
            get { return _product; }
            set { _product = value; }
        }
        /// <summary>
        /// 仓位号
        /// </summary>
        public string StoreCode
        {
            get { return _storecode; }
            set { _storecode = value; }
        }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? OSWarehouseInTime
        {
            get { return _osinstoragetime; }
            set { _osinstoragetime = value; }
        }
        /// <summary>
        /// 面单名称
        /// </summary>
        public string TransportFormName
        {
            get { return _transportformname; }
            set { _transportformname = value; }
        }
        /// <summary>
        /// 用户备注
        /// </summary>
        public string UserRemark
        {
            get { return _userremark; }
            set { _userremark = value; }
        }
        /// <summary>
        /// 深圳签入时间
        /// </summary>
        public DateTime? SZWarehouseInTime
        {
            // Returns the field declared as _szinstoragetime, with no conversion.
            get { return _szinstoragetime; }
            set { _szinstoragetime = value; }
        }
        #endregion Model

    }
}
