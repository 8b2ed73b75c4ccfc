/*
 * Defines a row type for the TR_EbayDataSource table, with attributes naming the table, its EID
 * key, a default descending EID order and one column per property. Every field is a nullable
 * backing store, and every setter follows one pattern: remember the old value, store the new one
 * (strings first pass through SubStr with a per-column length), then raise change notifications
 * with the column name, the old value and the stored value. EID raises only OnPropertyChanged,
 * while every other property also raises OnMappingPropertyChanged. Setters do not depend on each
 * other; each touches only its own field, so they can be called in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// DefaultOrderBy is kept as raw text, leading space included, and names EID descending, so the
    /// largest EID comes first wherever that order is used.
    /// </summary>
    [TableMapping(Name = "TR_EbayDataSource", PrimaryKey = "EID", DefaultOrderBy = " EID Desc")]
    [Serializable]
    public class TR_EbayDataSource : BaseEntity
    {
        #region 字段变量
        /// <summary>
        /// Every value-type field is Nullable, so an unset column reads as null rather than 0,
        /// false or DateTime.MinValue, and callers must check HasValue before using .Value.
        /// </summary>
        private Nullable<Int64> _eID;
        /// <summary>
        /// String fields also start null; only the property setters apply SubStr, so code that
        /// writes a backing field directly bypasses both the SubStr call and the notifications.
        /// </summary>
        private String _containerNumber;
        private String _orderNumber;
        private String _trackingNumber;
        private String _consigneeName;
        private String _province;
        private String _city;
        private String _zipCode;
        private String _address;
        private String _itemSku;
        private Nullable<Int32> _itemQuantity;
        private Nullable<Decimal> _unitPrice;
        private String _currency;
        private Nullable<Decimal> _totalValue;
        private String _hSCode;
        private String _productDescription;
        private String _consigneePhone;
        private String _consigneeIDNumber;
        private String _consigneeEmail;
        /// <summary>
        /// Int16 limits StatusFlag to -32768 through 32767; a wider number must be narrowed before
        /// it can be assigned.
        /// </summary>
        private Nullable<Int16> _statusFlag;
        private String _temp1;
        private String _temp2;
        private Nullable<DateTime> _createTime;
        /// <summary>
        /// Weight is held as text, not a number, so any arithmetic on it needs parsing first.
        /// </summary>
        private String _weight;
        private String _batchNumber;
        private String _itemUrl;
        private Nullable<Int32> _wareHouseID;
        private String _clearanceCode;
        private String _platformCode;
        private String _consignor;
        /// <summary>
        /// Three states are possible here: null, false and true, and null is distinct from false in
        /// the setter's comparison.
        /// </summary>
        private Nullable<Boolean> _transferToSelfPickup;
        private String _consigneeDistrict;
        private String _itemWebsite;
        private Nullable<Decimal> _itemSpecificationValue;
        private String _itemSpecificationUnit;
        private String _itemBrand;
        private String _deliveryType;
        private String _countryName;
        private String _originCountry;
        #endregion

        #region 属性
        /// <summary>
        /// The ColumnMapping for EID is the only one marked AutoIncrement, matching the PrimaryKey
        /// named on the class.
        /// </summary>
        [ColumnMapping(Name = "EID", AutoIncrement = true)]
        public Nullable<Int64> EID
        {
            get { return _eID; }
            set {
                 // The value is stored unchanged, with no SubStr, and the assignment happens
                 // before the comparison, so it takes effect whether or not a notification
                 // follows.
                 var temp = _eID; _eID = value; 
                 // Unlike every other setter, a change here raises only OnPropertyChanged and
                 // never OnMappingPropertyChanged. A null value always notifies, even when EID was
                 // already null.
                 if (value == null || value.Equals(temp) == false) 
                    this.OnPropertyChanged("EID", temp, _eID); 
             }
        }

        [ColumnMapping(Name = "ContainerNumber")]
        public String ContainerNumber
        {
            get { return _containerNumber; }
            set {
                 // temp captures the old stored value before the overwrite. The field receives
                 // value.SubStr(100), but the check below compares the raw value, so whenever
                 // SubStr returns something other than value, both events fire even if the stored
                 // text is the same as before.
                 var temp = _containerNumber; _containerNumber = value.SubStr(100); 
                 // value == null is tested first so Equals is never called on a null string; every
                 // null assignment notifies, including null over null. Example: with "A" stored,
                 // setting "A" raises nothing; setting "B" raises both events with old value "A".
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ContainerNumber", temp, _containerNumber); 
                    // OnMappingPropertyChanged receives the same name and values as
                    // OnPropertyChanged, right after it; the name passed matches the ColumnMapping
                    // Name in this and every other setter.
                    this.OnMappingPropertyChanged("ContainerNumber", temp, _containerNumber);
                 }
             }
        }

        [ColumnMapping(Name = "OrderNumber")]
        public String OrderNumber
        {
            get { return _orderNumber; }
            set {
                 // OrderNumber shares the 100 length passed to SubStr with ContainerNumber and
                 // TrackingNumber.
                 var temp = _orderNumber; _orderNumber = value.SubStr(100); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("OrderNumber", temp, _orderNumber); 
                    this.OnMappingPropertyChanged("OrderNumber", temp, _orderNumber);
                 }
             }
        }

        [ColumnMapping(Name = "TrackingNumber")]
        public String TrackingNumber
        {
            get { return _trackingNumber; }
            set {
                 var temp = _trackingNumber; _trackingNumber = value.SubStr(100); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("TrackingNumber", temp, _trackingNumber); 
                    this.OnMappingPropertyChanged("TrackingNumber", temp, _trackingNumber);
                 }
             }
        }

        [ColumnMapping(Name = "ConsigneeName")]
        public String ConsigneeName
        {
            get { return _consigneeName; }
            set {
                 // Name, province, city and zip code setters all pass 50 to SubStr.
                 var temp = _consigneeName; _consigneeName = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ConsigneeName", temp, _consigneeName); 
                    this.OnMappingPropertyChanged("ConsigneeName", temp, _consigneeName);
                 }
             }
        }

        [ColumnMapping(Name = "Province")]
        public String Province
        {
            get { return _province; }
            set {
                 var temp = _province; _province = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Province", temp, _province); 
                    this.OnMappingPropertyChanged("Province", temp, _province);
                 }
             }
        }

        [ColumnMapping(Name = "City")]
        public String City
        {
            get { return _city; }
            set {
                 var temp = _city; _city = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("City", temp, _city); 
                    this.OnMappingPropertyChanged("City", temp, _city);
                 }
             }
        }

        [ColumnMapping(Name = "ZipCode")]
        public String ZipCode
        {
            get { return _zipCode; }
            set {
                 var temp = _zipCode; _zipCode = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ZipCode", temp, _zipCode); 
                    this.OnMappingPropertyChanged("ZipCode", temp, _zipCode);
                 }
             }
        }

        [ColumnMapping(Name = "Address")]
        public String Address
        {
            get { return _address; }
            set {
                 // Address passes 200 to SubStr, more than the other location fields.
                 var temp = _address; _address = value.SubStr(200); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Address", temp, _address); 
                    this.OnMappingPropertyChanged("Address", temp, _address);
                 }
             }
        }

        [ColumnMapping(Name = "ItemSku")]
        public String ItemSku
        {
            get { return _itemSku; }
            set {
                 // ItemSku passes 50 to SubStr, the same as most other short codes in this class.
                 var temp = _itemSku; _itemSku = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemSku", temp, _itemSku); 
                    this.OnMappingPropertyChanged("ItemSku", temp, _itemSku);
                 }
             }
        }

        [ColumnMapping(Name = "ItemQuantity")]
        public Nullable<Int32> ItemQuantity
        {
            get { return _itemQuantity; }
            set {
                 // Nullable<Int32>.Equals compares by value: storing 3 over 3 raises nothing, and
                 // storing 3 over null raises both events with old value null and new value 3.
                 var temp = _itemQuantity; _itemQuantity = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemQuantity", temp, _itemQuantity); 
                    this.OnMappingPropertyChanged("ItemQuantity", temp, _itemQuantity);
                 }
             }
        }

        [ColumnMapping(Name = "UnitPrice")]
        public Nullable<Decimal> UnitPrice
        {
            get { return _unitPrice; }
            set {
                 // Decimal equality ignores scale, so assigning 1.50m over a stored 1.5m raises no
                 // event, yet the new 1.50m is still stored because the assignment is
                 // unconditional.
                 var temp = _unitPrice; _unitPrice = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("UnitPrice", temp, _unitPrice); 
                    this.OnMappingPropertyChanged("UnitPrice", temp, _unitPrice);
                 }
             }
        }

        [ColumnMapping(Name = "Currency")]
        public String Currency
        {
            get { return _currency; }
            set {
                 var temp = _currency; _currency = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Currency", temp, _currency); 
                    this.OnMappingPropertyChanged("Currency", temp, _currency);
                 }
             }
        }

        [ColumnMapping(Name = "TotalValue")]
        public Nullable<Decimal> TotalValue
        {
            get { return _totalValue; }
            set {
                 // Nothing in this class derives TotalValue from UnitPrice and ItemQuantity; each
                 // is set independently and may disagree.
                 var temp = _totalValue; _totalValue = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("TotalValue", temp, _totalValue); 
                    this.OnMappingPropertyChanged("TotalValue", temp, _totalValue);
                 }
             }
        }

        [ColumnMapping(Name = "HSCode")]
        public String HSCode
        {
            get { return _hSCode; }
            set {
                 // HSCode is kept as text through SubStr(50), so any leading zeros in the assigned
                 // string are preserved.
                 var temp = _hSCode; _hSCode = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("HSCode", temp, _hSCode); 
                    this.OnMappingPropertyChanged("HSCode", temp, _hSCode);
                 }
             }
        }

        [ColumnMapping(Name = "ProductDescription")]
        public String ProductDescription
        {
            get { return _productDescription; }
            set {
                 // ProductDescription passes 400 to SubStr, the second largest length in this
                 // class after ItemUrl.
                 var temp = _productDescription; _productDescription = value.SubStr(400); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ProductDescription", temp, _productDescription); 
                    this.OnMappingPropertyChanged("ProductDescription", temp, _productDescription);
                 }
             }
        }

        [ColumnMapping(Name = "ConsigneePhone")]
        public String ConsigneePhone
        {
            get { return _consigneePhone; }
            set {
                 // Phone, ID number and email each pass 50 to SubStr in their setters.
                 var temp = _consigneePhone; _consigneePhone = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ConsigneePhone", temp, _consigneePhone); 
                    this.OnMappingPropertyChanged("ConsigneePhone", temp, _consigneePhone);
                 }
             }
        }

        [ColumnMapping(Name = "ConsigneeIDNumber")]
        public String ConsigneeIDNumber
        {
            get { return _consigneeIDNumber; }
            set {
                 var temp = _consigneeIDNumber; _consigneeIDNumber = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ConsigneeIDNumber", temp, _consigneeIDNumber); 
                    this.OnMappingPropertyChanged("ConsigneeIDNumber", temp, _consigneeIDNumber);
                 }
             }
        }

        [ColumnMapping(Name = "ConsigneeEmail")]
        public String ConsigneeEmail
        {
            get { return _consigneeEmail; }
            set {
                 var temp = _consigneeEmail; _consigneeEmail = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ConsigneeEmail", temp, _consigneeEmail); 
                    this.OnMappingPropertyChanged("ConsigneeEmail", temp, _consigneeEmail);
                 }
             }
        }

        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<Int16> StatusFlag
        {
            get { return _statusFlag; }
            set {
                 // Example: with 1 stored, assigning 2 raises both events with (1, 2); assigning 1
                 // again raises nothing; assigning null always raises them.
                 var temp = _statusFlag; _statusFlag = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("StatusFlag", temp, _statusFlag); 
                    this.OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);
                 }
             }
        }

        [ColumnMapping(Name = "Temp1")]
        public String Temp1
        {
            get { return _temp1; }
            set {
                 // Temp1 and Temp2 follow the same pattern with SubStr(50); nothing here gives
                 // them any meaning.
                 var temp = _temp1; _temp1 = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Temp1", temp, _temp1); 
                    this.OnMappingPropertyChanged("Temp1", temp, _temp1);
                 }
             }
        }

        [ColumnMapping(Name = "Temp2")]
        public String Temp2
        {
            get { return _temp2; }
            set {
                 var temp = _temp2; _temp2 = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Temp2", temp, _temp2); 
                    this.OnMappingPropertyChanged("Temp2", temp, _temp2);
                 }
             }
        }

        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get { return _createTime; }
            set {
                 // DateTime equality compares ticks only, so assigning the same instant with a
                 // different Kind raises no event, though the new Kind is stored.
                 var temp = _createTime; _createTime = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("CreateTime", temp, _createTime); 
                    this.OnMappingPropertyChanged("CreateTime", temp, _createTime);
                 }
             }
        }

        [ColumnMapping(Name = "Weight")]
        public String Weight
        {
            get { return _weight; }
            set {
                 // Weight passes 10 to SubStr, the shortest length in this class together with
                 // OriginCountry.
                 var temp = _weight; _weight = value.SubStr(10); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Weight", temp, _weight); 
                    this.OnMappingPropertyChanged("Weight", temp, _weight);
                 }
             }
        }

        [ColumnMapping(Name = "BatchNumber")]
        public String BatchNumber
        {
            get { return _batchNumber; }
            set {
                 // BatchNumber passes 100 to SubStr, the same as the order and tracking numbers.
                 var temp = _batchNumber; _batchNumber = value.SubStr(100); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("BatchNumber", temp, _batchNumber); 
                    this.OnMappingPropertyChanged("BatchNumber", temp, _batchNumber);
                 }
             }
        }

        [ColumnMapping(Name = "ItemUrl")]
        public String ItemUrl
        {
            get { return _itemUrl; }
            set {
                 // ItemUrl passes 500 to SubStr, the largest length in this class.
                 var temp = _itemUrl; _itemUrl = value.SubStr(500); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemUrl", temp, _itemUrl); 
                    this.OnMappingPropertyChanged("ItemUrl", temp, _itemUrl);
                 }
             }
        }

        [ColumnMapping(Name = "WareHouseID")]
        public Nullable<Int32> WareHouseID
        {
            get { return _wareHouseID; }
            set {
                 // WareHouseID holds only a number; nothing here checks that it refers to an
                 // existing row.
                 var temp = _wareHouseID; _wareHouseID = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("WareHouseID", temp, _wareHouseID); 
                    this.OnMappingPropertyChanged("WareHouseID", temp, _wareHouseID);
                 }
             }
        }

        [ColumnMapping(Name = "ClearanceCode")]
        public String ClearanceCode
        {
            get { return _clearanceCode; }
            set {
                 // ClearanceCode and PlatformCode both pass 50 to SubStr.
                 var temp = _clearanceCode; _clearanceCode = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ClearanceCode", temp, _clearanceCode); 
                    this.OnMappingPropertyChanged("ClearanceCode", temp, _clearanceCode);
                 }
             }
        }

        [ColumnMapping(Name = "PlatformCode")]
        public String PlatformCode
        {
            get { return _platformCode; }
            set {
                 var temp = _platformCode; _platformCode = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("PlatformCode", temp, _platformCode); 
                    this.OnMappingPropertyChanged("PlatformCode", temp, _platformCode);
                 }
             }
        }

        [ColumnMapping(Name = "Consignor")]
        public String Consignor
        {
            get { return _consignor; }
            set {
                 // Consignor passes 100 to SubStr, twice the length used for ConsigneeName.
                 var temp = _consignor; _consignor = value.SubStr(100); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("Consignor", temp, _consignor); 
                    this.OnMappingPropertyChanged("Consignor", temp, _consignor);
                 }
             }
        }

        [ColumnMapping(Name = "TransferToSelfPickup")]
        public Nullable<Boolean> TransferToSelfPickup
        {
            get { return _transferToSelfPickup; }
            set {
                 // Moving from null to false notifies, because false.Equals(null) is false;
                 // assigning false over false raises nothing.
                 var temp = _transferToSelfPickup; _transferToSelfPickup = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("TransferToSelfPickup", temp, _transferToSelfPickup); 
                    this.OnMappingPropertyChanged("TransferToSelfPickup", temp, _transferToSelfPickup);
                 }
             }
        }

        [ColumnMapping(Name = "ConsigneeDistrict")]
        public String ConsigneeDistrict
        {
            get { return _consigneeDistrict; }
            set {
                 // ConsigneeDistrict passes 50 to SubStr, like Province and City.
                 var temp = _consigneeDistrict; _consigneeDistrict = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ConsigneeDistrict", temp, _consigneeDistrict); 
                    this.OnMappingPropertyChanged("ConsigneeDistrict", temp, _consigneeDistrict);
                 }
             }
        }

        [ColumnMapping(Name = "ItemWebsite")]
        public String ItemWebsite
        {
            get { return _itemWebsite; }
            set {
                 // ItemWebsite passes 150 to SubStr, between Address and ItemUrl.
                 var temp = _itemWebsite; _itemWebsite = value.SubStr(150); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemWebsite", temp, _itemWebsite); 
                    this.OnMappingPropertyChanged("ItemWebsite", temp, _itemWebsite);
                 }
             }
        }

        [ColumnMapping(Name = "ItemSpecificationValue")]
        public Nullable<Decimal> ItemSpecificationValue
        {
            get { return _itemSpecificationValue; }
            set {
                 // ItemSpecificationValue and ItemSpecificationUnit are separate properties;
                 // assigning one never touches or checks the other.
                 var temp = _itemSpecificationValue; _itemSpecificationValue = value; 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemSpecificationValue", temp, _itemSpecificationValue); 
                    this.OnMappingPropertyChanged("ItemSpecificationValue", temp, _itemSpecificationValue);
                 }
             }
        }

        [ColumnMapping(Name = "ItemSpecificationUnit")]
        public String ItemSpecificationUnit
        {
            get { return _itemSpecificationUnit; }
            set {
                 // ItemSpecificationUnit passes 30 to SubStr, the only property that uses that
                 // length.
                 var temp = _itemSpecificationUnit; _itemSpecificationUnit = value.SubStr(30); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemSpecificationUnit", temp, _itemSpecificationUnit); 
                    this.OnMappingPropertyChanged("ItemSpecificationUnit", temp, _itemSpecificationUnit);
                 }
             }
        }

        [ColumnMapping(Name = "ItemBrand")]
        public String ItemBrand
        {
            get { return _itemBrand; }
            set {
                 // ItemBrand passes 50 to SubStr and has no link to ItemSku.
                 var temp = _itemBrand; _itemBrand = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("ItemBrand", temp, _itemBrand); 
                    this.OnMappingPropertyChanged("ItemBrand", temp, _itemBrand);
                 }
             }
        }

        [ColumnMapping(Name = "DeliveryType")]
        public String DeliveryType
        {
            get { return _deliveryType; }
            set {
                 // DeliveryType is free text passed through SubStr(50); no set of allowed values
                 // is checked here.
                 var temp = _deliveryType; _deliveryType = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("DeliveryType", temp, _deliveryType); 
                    this.OnMappingPropertyChanged("DeliveryType", temp, _deliveryType);
                 }
             }
        }

        [ColumnMapping(Name = "CountryName")]
        public String CountryName
        {
            get { return _countryName; }
            set {
                 // CountryName passes 50 to SubStr while OriginCountry below passes only 10, so
                 // the two are not interchangeable.
                 var temp = _countryName; _countryName = value.SubStr(50); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("CountryName", temp, _countryName); 
                    this.OnMappingPropertyChanged("CountryName", temp, _countryName);
                 }
             }
        }

        [ColumnMapping(Name = "OriginCountry")]
        public String OriginCountry
        {
            get { return _originCountry; }
            set {
                 // OriginCountry passes 10 to SubStr, the same as Weight.
                 var temp = _originCountry; _originCountry = value.SubStr(10); 
                 if (value == null || value.Equals(temp) == false) {
                    this.OnPropertyChanged("OriginCountry", temp, _originCountry); 
                    this.OnMappingPropertyChanged("OriginCountry", temp, _originCountry);
                 }
             }
        }
        #endregion
    }
}
