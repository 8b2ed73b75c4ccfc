/*
 * Holds one row of the transport-order view named in the TableMapping attribute, as nullable
 * values exposed through get/set properties. Each property reads or writes its own private field
 * directly, with no validation, conversion or side effects, so a value set is the value returned.
 * Nullable types let a missing column stay null rather than turn into 0 or a default date. No
 * member depends on another, and properties can be set in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Tst_TransportOrderView实体类
    /// </summary>
    [TableMapping(Name = "Tst_TransportOrderView")]
    [Serializable]
    public class Tst_TransportOrderView : BaseEntity
    {
        #region Model

        /// <summary>
        /// Because the class is [Serializable], serializers that work on fields (such as
        /// BinaryFormatter) record these private fields rather than the properties, so renaming a
        /// field changes the serialized member names even when the public property stays the same.
        /// </summary>
        private int? _logisticstransfermstid;
        private long? _transportorderid;
        private string _transportordercode;
        private string _truename;
        private string _mobile;
        /// <summary>
        /// Weight, insurance and price are decimal? so that amounts keep exact decimal digits, and
        /// null (not supplied) stays distinct from an actual 0.
        /// </summary>
        private decimal? _totalweight;
        private int? _domesticdeliveryid;
        private string _domesticdeliverycode;
        private decimal? _insurancecosts;
        private int? _productnum;
        private decimal? _productprice;
        private string _logisticstransferdtlcode;
        private string _printcode;
        /// <summary>
        /// This field backs OSWarehouseInTime even though its name says in-storage time, so search
        /// for this name, not the property name, when tracing the stored value.
        /// </summary>
        private DateTime? _osinstoragetime;
        /// <summary>
        /// Typed short? here but int? in Tst_TransportOutIDCard, so copying a status from that view
        /// needs an explicit cast, e.g. (short)30, while copying this way round converts
        /// implicitly.
        /// </summary>
        private short? _statusflag;
        private string _usercode;
        private int? _warehouseid;
        private string _externalcode;
        private string _catalogname;
        private string _remarks;
        private DateTime? _createtime;
        /// <summary>
        /// Nullable, so an unset payment flag reads as null, not as 0, and code testing Payflag ==
        /// 0 will not match a row whose flag was never filled.
        /// </summary>
        private short? _payflag;
        private int? _changeorderuser;
        /// <summary>
        /// 关联交货主键
        /// </summary>
        public int? LogisticsTransferMstID
        {
            get { return _logisticstransfermstid; }
            set { _logisticstransfermstid = value; }
        }
        /// <summary>
        /// 运单主键
        /// </summary>
        public long? TransportOrderID
        {
            get { return _transportorderid; }
            set { _transportorderid = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _transportordercode; }
            set { _transportordercode = value; }
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName
        {
            get { return _truename; }
            set { _truename = value; }
        }
        /// <summary>
        /// 收件人手机
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight
        {
            get { return _totalweight; }
            set { _totalweight = value; }
        }
        /// <summary>
        /// 派送方式
        /// </summary>
        public int? DomesticDeliveryID
        {
            get { return _domesticdeliveryid; }
            set { _domesticdeliveryid = value; }
        }
        /// <summary>
        /// 派送方式编码
        /// </summary>
        public string DomesticDeliveryCode
        {
            get { return _domesticdeliverycode; }
            set { _domesticdeliverycode = value; }
        }
        /// <summary>
        /// 保险费用
        /// </summary>
        public decimal? InsuranceCosts
        {
            get { return _insurancecosts; }
            set { _insurancecosts = value; }
        }
        /// <summary>
        /// 物品数量
        /// </summary>
        public int? ProductNum
        {
            get { return _productnum; }
            set { _productnum = value; }
        }
        /// <summary>
        /// 物品总价
        /// </summary>
        public decimal? ProductPrice
        {
            get { return _productprice; }
            set { _productprice = value; }
        }
        /// <summary>
        /// 关联交货Code
        /// </summary>
        public string LogisticsTransferDtlCode
        {
            get { return _logisticstransferdtlcode; }
            set { _logisticstransferdtlcode = value; }
        }
        /// <summary>
        /// 客户端单号
        /// </summary>
        public string PrintCode
        {
            get { return _printcode; }
            set { _printcode = value; }
        }
        /// <summary>
        /// 国内库入库时间
        /// </summary>
        public DateTime? OSWarehouseInTime
        {
            // Returns the field declared as _osinstoragetime, which is the only storage behind
            // this property.
            get { return _osinstoragetime; }
            set { _osinstoragetime = value; }
        }
        /// <summary>
        /// 已取消>-50；已删除：-20；新增/已接单=10；已入库=20；已出库=30；已清关=50；国内配送中=60；已签收/交货=100
        /// </summary>
        public short? StatusFlag
        {
            // Values are limited to the short range, -32768 to 32767, and assigning an int
            // variable requires a cast.
            get { return _statusflag; }
            set { _statusflag = value; }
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
        /// 仓库Id
        /// </summary>
        public int? WarehouseID
        {
            get { return _warehouseid; }
            set { _warehouseid = value; }
        }
        /// <summary>
        /// 外部Code
        /// </summary>
        public string ExternalCode
        {
            get { return _externalcode; }
            set { _externalcode = value; }
        }
        /// <summary>
        /// 物品品名
        /// </summary>
        public string CatalogName
        {
            get { return _catalogname; }
            set { _catalogname = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        /// <summary>
        /// 交货单最早创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        /// <summary>
        /// 付款标志[0:未支付，1：已支付]
        /// </summary>
        public short? Payflag
        {
            // The property name uses a lower-case f, unlike PayFlag in
            // Tst_TransportOutUSAWarehouseView, so reflection or name-based mapping between the
            // two views must treat them as different names.
            get { return _payflag; }
            set { _payflag = value; }
        }
        /// <summary>
        /// 更改访客单操作人
        /// </summary>
        public int? ChangeOrderUser
        {
            get { return _changeorderuser; }
            set { _changeorderuser = value; }
        }

        #endregion Model

    }
}
