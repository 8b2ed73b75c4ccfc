using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// TRView_EbayCheckAndSource实体对象类 
    /// </summary>
    [TableMapping(Name = "TRView_EbayCheckAndSource")]
    [Serializable]
    public class TRView_EbayCheckAndSource : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region 字段声明
        /// <summary>
        /// Status
        /// </summary>
        private Nullable<int> _status;
        /// <summary>
        /// UpdateTime
        /// </summary>
        private Nullable<System.DateTime> _updateTime;
        /// <summary>
        /// AddressId
        /// </summary>
        private Nullable<int> _addressId;
        /// <summary>
        /// Phone
        /// </summary>
        private string _phone;
        /// <summary>
        /// IdentityCard
        /// </summary>
        private string _identityCard;
        /// <summary>
        /// Email
        /// </summary>
        private string _email;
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
        /// Weight
        /// </summary>
        private string _weight;
        /// <summary>
        /// BatchNumber
        /// </summary>
        private string _batchNumber;
        /// <summary>
        /// ItemUrl
        /// </summary>
        private string _itemUrl;
        #endregion

        #region 属性模型
        /// <summary>
        /// Status
        /// </summary>
        public Nullable<int> Status
        {
            // Nullable because a view column may come back as SQL NULL; callers must check
            // HasValue before reading Value.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// UpdateTime
        /// </summary>
        public Nullable<System.DateTime> UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        /// <summary>
        /// AddressId
        /// </summary>
        public Nullable<int> AddressId
        {
            // AddressId, Phone, IdentityCard and Email sit beside the Consignee* contact fields
            // below; the two sets are separate columns and nothing here keeps them equal.
            get { return _addressId; }
            set { _addressId = value; }
        }
        /// <summary>
        /// Phone
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        /// <summary>
        /// IdentityCard
        /// </summary>
        public string IdentityCard
        {
            get { return _identityCard; }
            set { _identityCard = value; }
        }
        /// <summary>
        /// Email
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// 订单ID
        /// </summary>
        public Nullable<long> EID
        {
            // EID is a nullable long, so a row with no order ID maps to null rather than zero;
            // test HasValue before using it as a key.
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
            // ItemQuantity and UnitPrice are both nullable, so any product of the two is null when
            // either is missing, e.g. 3 * null gives null.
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
            // Currency is free text and is not checked against UnitPrice or TotalValue in this
            // class.
            get { return _currency; }
            set { _currency = value; }
        }
        /// <summary>
        /// TotalValue
        /// </summary>
        public Nullable<decimal> TotalValue
        {
            // TotalValue is stored as its own column and is never computed from ItemQuantity *
            // UnitPrice here; for 3 at 2.50 the view may still return a total other than 7.50.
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
            // StatusFlag is a nullable short, distinct from the nullable int Status above; the two
            // are read from different columns.
            get { return _statusFlag; }
            set { _statusFlag = value; }
        }
        /// <summary>
        /// Temp1
        /// </summary>
        public string Temp1
        {
            // Temp1 and Temp2 carry whatever the view puts in them; no meaning is fixed by this
            // class.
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
            // CreateTime and UpdateTime are nullable DateTime values with no time zone attached.
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// Weight
        /// </summary>
        public string Weight
        {
            // Weight is a string, not a number, so any arithmetic or sorting on it needs an
            // explicit parse that can fail on non-numeric text.
            get { return _weight; }
            set { _weight = value; }
        }
        /// <summary>
        /// BatchNumber
        /// </summary>
        public string BatchNumber
        {
            get { return _batchNumber; }
            set { _batchNumber = value; }
        }
        /// <summary>
        /// ItemUrl
        /// </summary>
        public string ItemUrl
        {
            get { return _itemUrl; }
            set { _itemUrl = value; }
        }
        #endregion
    }
}
