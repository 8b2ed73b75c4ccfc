using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// TRView_EbayDataSourceGoods实体对象类 
    /// </summary>
    [TableMapping(Name = "TRView_EbayDataSourceGoods")]
    [Serializable]
    public class TRView_EbayDataSourceGoods : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region 字段声明
        /// <summary>
        /// 订单ID
        /// </summary>
        private Nullable<long> _eid;
        /// <summary>
        /// ContainerNumber
        /// </summary>
        private string _containerNumber;
        /// <summary>
        /// OrderNumber
        /// </summary>
        private string _orderNumber;
        /// <summary>
        /// TrackingNumber
        /// </summary>
        private string _trackingNumber;
        /// <summary>
        /// ConsigneeName
        /// </summary>
        private string _consigneeName;
        /// <summary>
        /// Province
        /// </summary>
        private string _province;
        /// <summary>
        /// City
        /// </summary>
        private string _city;
        /// <summary>
        /// ZipCode
        /// </summary>
        private string _zipCode;
        /// <summary>
        /// Address
        /// </summary>
        private string _address;
        /// <summary>
        /// ItemSku
        /// </summary>
        private string _itemSku;
        /// <summary>
        /// ItemQuantity
        /// </summary>
        private Nullable<int> _itemQuantity;
        /// <summary>
        /// UnitPrice
        /// </summary>
        private Nullable<decimal> _unitPrice;
        /// <summary>
        /// Currency
        /// </summary>
        private string _currency;
        /// <summary>
        /// TotalValue
        /// </summary>
        private Nullable<decimal> _totalValue;
        /// <summary>
        /// HSCode
        /// </summary>
        private string _hsCode;
        /// <summary>
        /// ProductDescription
        /// </summary>
        private string _productDescription;
        /// <summary>
        /// ConsigneePhone
        /// </summary>
        private string _consigneePhone;
        /// <summary>
        /// ConsigneeIDNumber
        /// </summary>
        private string _consigneeIDNumber;
        /// <summary>
        /// ConsigneeEmail
        /// </summary>
        private string _consigneeEmail;
        /// <summary>
        /// StatusFlag
        /// </summary>
        private Nullable<short> _statusFlag;
        /// <summary>
        /// Temp1
        /// </summary>
        private string _temp1;
        /// <summary>
        /// Temp2
        /// </summary>
        private string _temp2;
        /// <summary>
        /// CreateTime
        /// </summary>
        private Nullable<System.DateTime> _createTime;
        /// <summary>
        /// BatchNumber
        /// </summary>
        private string _batchNumber;
        /// <summary>
        /// Weight
        /// </summary>
        private string _weight;
        #endregion

        #region 属性模型
        /// <summary>
        /// 订单ID
        /// </summary>
        public Nullable<long> EID
        {
            // EID is a nullable long; a null value means the view row had no order ID, not ID
            // zero.
            get { return _eid; }
            set { _eid = value; }
        }
        /// <summary>
        /// ContainerNumber
        /// </summary>
        public string ContainerNumber
        {
            get { return _containerNumber; }
            set { _containerNumber = value; }
        }
        /// <summary>
        /// OrderNumber
        /// </summary>
        public string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
        /// <summary>
        /// TrackingNumber
        /// </summary>
        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set { _trackingNumber = value; }
        }
        /// <summary>
        /// ConsigneeName
        /// </summary>
        public string ConsigneeName
        {
            get { return _consigneeName; }
            set { _consigneeName = value; }
        }
        /// <summary>
        /// Province
        /// </summary>
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }
        /// <summary>
        /// City
        /// </summary>
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        /// <summary>
        /// ZipCode
        /// </summary>
        public string ZipCode
        {
            get { return _zipCode; }
            set { _zipCode = value; }
        }
        /// <summary>
        /// Address
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// ItemSku
        /// </summary>
        public string ItemSku
        {
            get { return _itemSku; }
            set { _itemSku = value; }
        }
        /// <summary>
        /// ItemQuantity
        /// </summary>
        public Nullable<int> ItemQuantity
        {
            // ItemQuantity and UnitPrice are nullable, so a lifted product is null whenever either
            // side is null.
            get { return _itemQuantity; }
            set { _itemQuantity = value; }
        }
        /// <summary>
        /// UnitPrice
        /// </summary>
        public Nullable<decimal> UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }
        /// <summary>
        /// Currency
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// TotalValue
        /// </summary>
        public Nullable<decimal> TotalValue
        {
            // TotalValue comes straight from the view and is not derived from quantity and price
            // in this class.
            get { return _totalValue; }
            set { _totalValue = value; }
        }
        /// <summary>
        /// HSCode
        /// </summary>
        public string HSCode
        {
            get { return _hsCode; }
            set { _hsCode = value; }
        }
        /// <summary>
        /// ProductDescription
        /// </summary>
        public string ProductDescription
        {
            get { return _productDescription; }
            set { _productDescription = value; }
        }
        /// <summary>
        /// ConsigneePhone
        /// </summary>
        public string ConsigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }
        /// <summary>
        /// ConsigneeIDNumber
        /// </summary>
        public string ConsigneeIDNumber
        {
            get { return _consigneeIDNumber; }
            set { _consigneeIDNumber = value; }
        }
        /// <summary>
        /// ConsigneeEmail
        /// </summary>
        public string ConsigneeEmail
        {
            get { return _consigneeEmail; }
            set { _consigneeEmail = value; }
        }
        /// <summary>
        /// StatusFlag
        /// </summary>
        public Nullable<short> StatusFlag
        {
            // StatusFlag is a nullable short; compare with HasValue first, since null never equals
            // any flag value.
            get { return _statusFlag; }
            set { _statusFlag = value; }
        }
        /// <summary>
        /// Temp1
        /// </summary>
        public string Temp1
        {
            get { return _temp1; }
            set { _temp1 = value; }
        }
        /// <summary>
        /// Temp2
        /// </summary>
        public string Temp2
        {
            get { return _temp2; }
            set { _temp2 = value; }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        public Nullable<System.DateTime> CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// BatchNumber
        /// </summary>
        public string BatchNumber
        {
            // BatchNumber precedes Weight here, the reverse of the check-and-source view; nothing
            // here depends on that order.
            get { return _batchNumber; }
            set { _batchNumber = value; }
        }
        /// <summary>
        /// Weight
        /// </summary>
        public string Weight
        {
            // Weight is text, so numeric use requires parsing and must handle empty or non-numeric
            // values.
            get { return _weight; }
            set { _weight = value; }
        }
        #endregion
    }
}
