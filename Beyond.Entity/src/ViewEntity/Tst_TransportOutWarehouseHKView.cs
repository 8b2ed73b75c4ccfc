/*
 * Holds one row of the Tst_TransportOutWarehouseHKView mapping: order, delivery and user codes,
 * weight, product, storage position, two arrival timestamps, form name, remark, added services and
 * channel code. Each property is a direct pass-through to its private field, with no validation.
 * It repeats every member of Tst_TransportOutWarehousePageHKView and adds AddedServices and
 * ChannelCode.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Tst_TransportOutWarehouseHKView实体类
    /// </summary>
    [TableMapping(Name = "Tst_TransportOutWarehouseHKView")]
    [Serializable]
    public class Tst_TransportOutWarehouseHKView : BaseEntity
    {
        #region Model

        /// <summary>
        /// Because the class is [Serializable], field-based serializers write these private fields,
        /// so their names are part of the serialized form.
        /// </summary>
        private string _transportordercode;
        private string _deliverycode;
        private string _usercode;
        /// <summary>
        /// decimal? keeps exact weight digits and keeps null (no weight) distinct from 0.
        /// </summary>
        private decimal? _weight;
        private string _product;
        private string _storecode;
        /// <summary>
        /// Backs OSWarehouseInTime although its name says in-storage time.
        /// </summary>
        private DateTime? _osinstoragetime;
        private string _transportformname;
        private string _userremark;
        /// <summary>
        /// Backs HKWarehouseInTime; a null value means the timestamp was not set, not a default
        /// date.
        /// </summary>
        private DateTime? _hkinstoragetime;
        /// <summary>
        /// AddedServices is held as a single string with no parsing in this class.
        /// </summary>
        private string _addedservices;
        private string _channelcode;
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
            // A single string, not a list; whatever was set is returned unchanged.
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
        /// 国内库签入时间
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
        /// 香港签入时间
        /// </summary>
        public DateTime? HKWarehouseInTime
        {
            get { return _hkinstoragetime; }
            set { _hkinstoragetime = value; }
        }
        /// <summary>
        /// 增值服务
        /// </summary>
        public string AddedServices
        {
            get { return _addedservices; }
            set { _addedservices = value; }
        }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string ChannelCode
        {
            get { return _channelcode; }
            set { _channelcode = value; }
        }

        #endregion Model

    }
}
