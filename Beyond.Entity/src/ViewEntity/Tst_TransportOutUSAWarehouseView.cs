/*
 * Describes one order row of the Tst_TransportOutUSAWarehouseView mapping, covering codes,
 * warehouse and channel keys, payment, return and claim flags, and the service and merge options.
 * Every property passes straight through to its private field with no logic. Most value types are
 * nullable, but IsMerger and Photograph are not, so a fresh instance reports false and 0 for them
 * rather than "unknown". Some property names differ from their field names, which matters when
 * tracing values through serialization.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Tst_TransportOutUSAWarehouseView实体类
    /// </summary>
    [TableMapping(Name = "Tst_TransportOutUSAWarehouseView")]
    [Serializable]
    public class Tst_TransportOutUSAWarehouseView : BaseEntity
    {
        #region Model

        /// <summary>
        /// Field-based serializers working on this [Serializable] class write these private field
        /// names, so renaming any of them changes the serialized form.
        /// </summary>
        private long? _transportorderid;
        private string _transportordercode;
        private string _deliverycode;
        private string _storecode;
        private int? _vwarehouseid;
        private string _channelcode;
        private int? _createuser;
        private string _truename;
        /// <summary>
        /// Backs CatalogNameEXR; the field spells "catalogue" while the property spells "Catalog".
        /// </summary>
        private string _cataloguenameexr;
        /// <summary>
        /// Backs OSWarehouseInTime despite the in-storage name.
        /// </summary>
        private DateTime? _osinstoragetime;
        private int? _deleteuser;
        private short? _payflag;
        private string _productcode;
        private short? _returnflag;
        private short? _indemnityflag;
        private string _expresscompanycode;
        private string _usercode;
        private int? _productchannelid;
        /// <summary>
        /// The payment time is held as a string, not a DateTime, so this class does no parsing or
        /// format checks, and a caller that needs a date must parse it, e.g. with
        /// DateTime.TryParse.
        /// </summary>
        private string _paydate;
        private string _products;
        /// <summary>
        /// Held as one delimited string; following the format in the property comment, splitting
        /// "A_B_" on '_' gives three elements, "A", "B" and an empty string, because of the
        /// trailing separator.
        /// </summary>
        private string _addedservices;
        private string _finishedaddedservices;
        /// <summary>
        /// Non-nullable, so the default of false cannot be told apart from an explicit false.
        /// </summary>
        private bool _ismerger;
        /// <summary>
        /// Plain int with no range check, defaulting to 0 on a new instance; any value an int can
        /// hold is accepted.
        /// </summary>
        private int _photograph;
        private string _transportformname;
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
        /// 运输编号
        /// </summary>
        public string DeliveryCode
        {
            get { return _deliverycode; }
            set { _deliverycode = value; }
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
        /// 仓库主键
        /// </summary>
        public int? VWarehouseID
        {
            get { return _vwarehouseid; }
            set { _vwarehouseid = value; }
        }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string ChannelCode
        {
            get { return _channelcode; }
            set { _channelcode = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public int? CreateUser
        {
            get { return _createuser; }
            set { _createuser = value; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string TrueName
        {
            get { return _truename; }
            set { _truename = value; }
        }
        /// <summary>
        /// 拼接的优选物品
        /// </summary>
        public string CatalogNameEXR
        {
            // Reads the field declared as _cataloguenameexr.
            get { return _cataloguenameexr; }
            set { _cataloguenameexr = value; }
        }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? OSWarehouseInTime
        {
            // Reads the field declared as _osinstoragetime.
            get { return _osinstoragetime; }
            set { _osinstoragetime = value; }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        public int? DeleteUser
        {
            get { return _deleteuser; }
            set { _deleteuser = value; }
        }
        /// <summary>
        /// 支付状态
        /// </summary>
        public short? PayFlag
        {
            get { return _payflag; }
            set { _payflag = value; }
        }
        /// <summary>
        /// 物品编号
        /// </summary>
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; }
        }
        /// <summary>
        /// 退件标志
        /// </summary>
        public short? ReturnFlag
        {
            get { return _returnflag; }
            set { _returnflag = value; }
        }
        /// <summary>
        /// 索赔标志
        /// </summary>
        public short? IndemnityFlag
        {
            get { return _indemnityflag; }
            set { _indemnityflag = value; }
        }
        /// <summary>
        /// 快递公司编码
        /// </summary>
        public string ExpressCompanyCode
        {
            get { return _expresscompanycode; }
            set { _expresscompanycode = value; }
        }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string UserCode
        {
            get { return _usercode; }
            set { _usercode = value; }
        }
        /// <summary>
        /// 渠道主键
        /// </summary>
        public int? ProductChannelID
        {
            get { return _productchannelid; }
            set { _productchannelid = value; }
        }
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayDate
        {
            // Returns the stored text exactly as it was set, with no date conversion.
            get { return _paydate; }
            set { _paydate = value; }
        }
        /// <summary>
        /// 优选物品
        /// </summary>
        public string Products
        {
            get { return _products; }
            set { _products = value; }
        }
        /// <summary>
        /// 已选增值服务 格式如：拍照_换木_
        /// </summary>
        public string AddedServices
        {
            get { return _addedservices; }
            set { _addedservices = value; }
        }
        /// <summary>
        /// 已完成的增值服务
        /// </summary>
        public string FinishedAddedServices
        {
            // Stored separately from AddedServices; nothing here compares the two strings or keeps
            // them consistent.
            get { return _finishedaddedservices; }
            set { _finishedaddedservices = value; }
        }
        /// <summary>
        /// 是否合箱
        /// </summary>
        public bool IsMerger
        {
            // Never null; unset rows read as false.
            get { return _ismerger; }
            set { _ismerger = value; }
        }
        /// <summary>
        /// 是否需要拍照
        /// </summary>
        public int Photograph
        {
            // Never null; unset rows read as 0.
            get { return _photograph; }
            set { _photograph = value; }
        }
        /// <summary>
        /// 面单名称
        /// </summary>
        public string TransportFormName
        {
            get { return _transportformname; }
            set { _transportformname = value; }
        }
        #endregion Model

    }
}
