/*
 * Holds one row of the TR_TransportFromItem table as nullable fields, each exposed through a
 * property mapped to a column for the Hqew.DMSFrame entity layer it derives from. Every getter
 * returns its backing field unchanged. Every setter stores the new value first, then reports the
 * old and stored values to the base class. It calls OnPropertyChanged for all columns and also
 * OnMappingPropertyChanged for every column except the primary key. String setters pass the input
 * through SubStr with each column's summary length, and a report is skipped only when the new
 * value is non-null and equal to the old one.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity {
    /// <summary>
    /// TransportFrom报关商品子表 TransportFrom item
    /// </summary>
    [Serializable()]
    [TableMapping(Name="TR_TransportFromItem",PrimaryKey="TransportFormItemID",DefaultOrderBy=" TransportFormItemID Desc")]
    public class TR_TransportFromItem : BaseEntity {
        /// <summary>
        /// Backing fields keep whatever the setters last stored, and all are nullable, so a new
        /// instance starts with every column null. Writing a field directly stores the value
        /// without the change reports that its property raises.
        /// </summary>
        private  long? _transportFormItemID;
        private  long? _transportFormMstID;
        private  long? _tradeOrderID;
        private  int? _orderForm;
        private  long? _productID;
        private  int? _productCatalogID;
        private  string _productCatalogIDPath;
        private  string _productCatalogName;
        private  string _productName;
        private  int? _productNum;
        private  decimal? _productUnitPrice;
        private  decimal? _productWeight;
        private  string _productDesc;
        private  short? _feeType;
        private  short? _statusFlag;
        private  DateTime? _createTime;
        private  int? _createUser;
        private  DateTime? _updateTime;
        private  int? _updateUser;
        private  int? _deleteUser;
        private  DateTime? _deleteTime;
        private  string _oSDeliveryCode;
        private  int? _currencyEnum;
        private  int? _externalID;
        private  string _itemSKU;
        private  string _itemDeclareType;
        private  string _productEName;
        private  decimal? _productTotalAmount;
        private  string _itemPictureURL;
        private  string _hSCode;
        private  decimal? _taxRate;
        private  string _brand;
        private  string _spec;
        private  int? _transportClaimId;
        private  string _orderType;
        private  DateTime? _uPCCreateTime;
        private  bool? _uPCVerifyStatus;
        private  DateTime? _uPCVerifyTime;
        private  int? _uPCVerifyUser;
        private  string _composition;
        private  decimal? _netWeight;
        private  string _uPCCode;
        private 	int? _uPCCodeFromType;
        private  string _productJPName;

        #region 公开属性
        /// <summary>
        /// INT:自动编号.
        /// </summary>
        [ColumnMapping(Name="TransportFormItemID",AutoIncrement=true)]
        public  long? TransportFormItemID{
            get {
            	return _transportFormItemID;        
            }
            set {
            	// The old value is read before the assignment so that the report can carry both
            	// the previous and the new value.
            	var oldValue=_transportFormItemID;
                _transportFormItemID=value;
                // For example, old 7 and set 7 gives HasValue true and Equals true, so no report.
                // Set 8 reports (7, 8). Set null reports (7, null). Setting null again still
                // reports (null, null), because only a non-null equal value suppresses the report.
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	// For this AutoIncrement key column only OnPropertyChanged is raised. Every
                	// other setter in this class also calls OnMappingPropertyChanged with the same
                	// pair.
                	OnPropertyChanged("TransportFormItemID", oldValue, _transportFormItemID);
                }
            }
        }
        /// <summary>
        /// INT:报关申报表主表ID.
        /// </summary>
        [ColumnMapping(Name="TransportFormMstID")]
        public  long? TransportFormMstID{
            get {
            	return _transportFormMstID;        
            }
            set {
            	var oldValue=_transportFormMstID;
                _transportFormMstID=value;
                // Nullable Equals compares the underlying values, and a non-null value against a
                // null old value is unequal, so null to 5 reports (null, 5).
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                	// Both reports receive the same old and new pair, and OnPropertyChanged always
                	// runs first.
                	OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }
        /// <summary>
        /// INT:订单表ID.
        /// </summary>
        [ColumnMapping(Name="TradeOrderID")]
        public  long? TradeOrderID{
            get {
            	return _tradeOrderID;        
            }
            set {
            	var oldValue=_tradeOrderID;
                _tradeOrderID=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                	// The setter stores any value without checking that it refers to an existing
                	// order row, so 0 or a negative id is stored and reported like any other.
                	OnMappingPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                }
            }
        }
        /// <summary>
        /// INT:订单来源: ，1-B2C，2-淘宝，3-线下,11-B2B.
        /// </summary>
        [ColumnMapping(Name="OrderForm")]
        public  int? OrderForm{
            get {
            	return _orderForm;        
            }
            set {
            	var oldValue=_orderForm;
                // The setter does not check the value against the codes listed in the summary, so
                // 99 is stored and reported just like 1.
                _orderForm=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("OrderForm", oldValue, _orderForm);
                	OnMappingPropertyChanged("OrderForm", oldValue, _orderForm);
                }
            }
        }
        /// <summary>
        /// INT:商品ID.
        /// </summary>
        [ColumnMapping(Name="ProductID")]
        public  long? ProductID{
            get {
            	return _productID;        
            }
            set {
            	var oldValue=_productID;
                _productID=value;
                // Setting the same id twice reports only once, because the second call finds a
                // non-null equal value. Setting null twice reports both times.
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductID", oldValue, _productID);
                	OnMappingPropertyChanged("ProductID", oldValue, _productID);
                }
            }
        }
        /// <summary>
        /// INT:商品类别ID.
        /// </summary>
        [ColumnMapping(Name="ProductCatalogID")]
        public  int? ProductCatalogID{
            get {
            	return _productCatalogID;        
            }
            set {
            	var oldValue=_productCatalogID;
                _productCatalogID=value;
                // The setter does not tie this id to ProductCatalogIDPath or ProductCatalogName,
                // so each must be set on its own.
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductCatalogID", oldValue, _productCatalogID);
                	OnMappingPropertyChanged("ProductCatalogID", oldValue, _productCatalogID);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(100):商品类别层次关系.
        /// </summary>
        [ColumnMapping(Name="ProductCatalogIDPath")]
        public  string ProductCatalogIDPath{
            get {
            	return _productCatalogIDPath;        
            }
            set {
            	string oldValue=_productCatalogIDPath;
                // The field gets the result of SubStr with limit 100, matching the NVARCHAR(100)
                // in the summary, not the raw input. The getter then returns that result.
                _productCatalogIDPath=value.SubStr(100);
                // The comparison uses the raw input, not the stored result. If SubStr returned,
                // say, 100 of 120 characters, the field holds the shorter text, so setting the
                // same 120-character input again compares unequal and reports again.
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	// The report carries the stored SubStr result as the new value, so listeners
                	// see what the getter will return rather than what the caller passed.
                	OnPropertyChanged("ProductCatalogIDPath", oldValue, _productCatalogIDPath);
                	OnMappingPropertyChanged("ProductCatalogIDPath", oldValue, _productCatalogIDPath);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(100):商品类别名称.
        /// </summary>
        [ColumnMapping(Name="ProductCatalogName")]
        public  string ProductCatalogName{
            get {
            	return _productCatalogName;        
            }
            set {
            	string oldValue=_productCatalogName;
                _productCatalogName=value.SubStr(100);
                // String Equals here is an ordinal, case-sensitive comparison, so replacing "abc"
                // with "ABC" counts as a change and is reported.
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductCatalogName", oldValue, _productCatalogName);
                	OnMappingPropertyChanged("ProductCatalogName", oldValue, _productCatalogName);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(300):商品名称.
        /// </summary>
        [ColumnMapping(Name="ProductName")]
        public  string ProductName{
            get {
            	return _productName;        
            }
            set {
            	string oldValue=_productName;
                // Limit 300 is passed to SubStr, the same limit used for ProductEName.
                _productName=value.SubStr(300);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductName", oldValue, _productName);
                	OnMappingPropertyChanged("ProductName", oldValue, _productName);
                }
            }
        }
        /// <summary>
        /// INT:商品数量.
        /// </summary>
        [ColumnMapping(Name="ProductNum")]
        public  int? ProductNum{
            get {
            	return _productNum;        
            }
            set {
            	var oldValue=_productNum;
                // The setter has no range check, so a quantity of 0 or a negative count is stored
                // and reported like any other.
                _productNum=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductNum", oldValue, _productNum);
                	OnMappingPropertyChanged("ProductNum", oldValue, _productNum);
                }
            }
        }
        /// <summary>
        /// DECIMAL(10,2):商品单价.
        /// </summary>
        [ColumnMapping(Name="ProductUnitPrice")]
        public  decimal? ProductUnitPrice{
            get {
            	return _productUnitPrice;        
            }
            set {
            	var oldValue=_productUnitPrice;
                // The summary gives two decimal places, but the setter does not round: 1.234m is
                // stored as 1.234m.
                _productUnitPrice=value;
                // Decimal Equals compares numeric value and ignores scale, so 12.5m replacing
                // 12.50m raises no report. The field still takes the new 12.5m, since the
                // assignment happens before the check.
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductUnitPrice", oldValue, _productUnitPrice);
                	OnMappingPropertyChanged("ProductUnitPrice", oldValue, _productUnitPrice);
                }
            }
        }
        /// <summary>
        /// DECIMAL(10,2):商品重量.
        /// </summary>
        [ColumnMapping(Name="ProductWeight")]
        public  decimal? ProductWeight{
            get {
            	return _productWeight;        
            }
            set {
            	var oldValue=_productWeight;
                _productWeight=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductWeight", oldValue, _productWeight);
                	OnMappingPropertyChanged("ProductWeight", oldValue, _productWeight);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(100):商品描述.
        /// </summary>
        [ColumnMapping(Name="ProductDesc")]
        public  string ProductDesc{
            get {
            	return _productDesc;        
            }
            set {
            	string oldValue=_productDesc;
                // Limit 100 is passed to SubStr, so descriptions share the same bound as the
                // catalog name and path.
                _productDesc=value.SubStr(100);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductDesc", oldValue, _productDesc);
                	OnMappingPropertyChanged("ProductDesc", oldValue, _productDesc);
                }
            }
        }
        /// <summary>
        /// TINYINT:(1表税金，2表清关费);.
        /// </summary>
        [ColumnMapping(Name="FeeType")]
        public  short? FeeType{
            get {
            	return _feeType;        
            }
            set {
            	var oldValue=_feeType;
                // Any short value is stored without checking the codes in the summary, so 3 or -1
                // is stored and reported.
                _feeType=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("FeeType", oldValue, _feeType);
                	OnMappingPropertyChanged("FeeType", oldValue, _feeType);
                }
            }
        }
        /// <summary>
        /// TINYINT:普通费用=0；便民=1；服务=2；政务=3；.
        /// </summary>
        [ColumnMapping(Name="StatusFlag")]
        public  short? StatusFlag{
            get {
            	return _statusFlag;        
            }
            set {
            	var oldValue=_statusFlag;
                // Like FeeType, this accepts any short without checking the listed codes.
                _statusFlag=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                	OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }
        /// <summary>
        /// DATETIME:创建时间.
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public  DateTime? CreateTime{
            get {
            	return _createTime;        
            }
            set {
            	var oldValue=_createTime;
                _createTime=value;
                // DateTime Equals compares ticks only, so the same clock time with a different
                // Kind counts as equal. No report is raised, yet the field takes the new value's
                // Kind.
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("CreateTime", oldValue, _createTime);
                	OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        /// <summary>
        /// INT:创建人.
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public  int? CreateUser{
            get {
            	return _createUser;        
            }
            set {
            	var oldValue=_createUser;
                // Setting the creator does not touch CreateTime, and no setter here fills either
                // one automatically.
                _createUser=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("CreateUser", oldValue, _createUser);
                	OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        /// <summary>
        /// DATETIME:更新时间.
        /// </summary>
        [ColumnMapping(Name="UpdateTime")]
        public  DateTime? UpdateTime{
            get {
            	return _updateTime;        
            }
            set {
            	var oldValue=_updateTime;
                // Setting UpdateTime does not set UpdateUser, and the reverse is also true, so
                // callers must set both.
                _updateTime=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                	OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }
        /// <summary>
        /// INT:最近一次更新人.
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public  int? UpdateUser{
            get {
            	return _updateUser;        
            }
            set {
            	var oldValue=_updateUser;
                // Because null always reports, assigning null to an already null UpdateUser still
                // raises both events.
                _updateUser=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                	OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }
        /// <summary>
        /// INT:删除人.
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public  int? DeleteUser{
            get {
            	return _deleteUser;        
            }
            set {
            	var oldValue=_deleteUser;
                // DeleteUser and DeleteTime are stored independently, and nothing in this class
                // sets one when the other changes.
                _deleteUser=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                	OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        /// <summary>
        /// DATETIME:删除时间.
        /// </summary>
        [ColumnMapping(Name="DeleteTime")]
        public  DateTime? DeleteTime{
            get {
            	return _deleteTime;        
            }
            set {
            	var oldValue=_deleteTime;
                // A null assignment reports even over null, so clearing DeleteTime twice raises
                // two pairs of events.
                _deleteTime=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                	OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(50):杭州电子口岸提供的订单快递批次号.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryCode")]
        public  string OSDeliveryCode{
            get {
            	return _oSDeliveryCode;        
            }
            set {
            	string oldValue=_oSDeliveryCode;
                // Limit 50 is passed to SubStr, the same limit used for UPCCode.
                _oSDeliveryCode=value.SubStr(50);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                	OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                }
            }
        }
        /// <summary>
        /// TINYINT:币种编码.
        /// </summary>
        [ColumnMapping(Name="CurrencyEnum")]
        public  int? CurrencyEnum{
            get {
            	return _currencyEnum;        
            }
            set {
            	var oldValue=_currencyEnum;
                // The value is held as an int with no range check, so any int is stored and
                // reported.
                _currencyEnum=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                	OnMappingPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                }
            }
        }
        /// <summary>
        /// INT:第三方申报的ID号（现用.
        /// </summary>
        [ColumnMapping(Name="ExternalID")]
        public  int? ExternalID{
            get {
            	return _externalID;        
            }
            set {
            	var oldValue=_externalID;
                // The setter stores the id as given and does not tie it to any other column.
                _externalID=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ExternalID", oldValue, _externalID);
                	OnMappingPropertyChanged("ExternalID", oldValue, _externalID);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(30):进境物品SKU.
        /// </summary>
        [ColumnMapping(Name="ItemSKU")]
        public  string ItemSKU{
            get {
            	return _itemSKU;        
            }
            set {
            	string oldValue=_itemSKU;
                // Limit 30 is passed to SubStr before the SKU is stored.
                _itemSKU=value.SubStr(30);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ItemSKU", oldValue, _itemSKU);
                	OnMappingPropertyChanged("ItemSKU", oldValue, _itemSKU);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(8):进境物品类别.
        /// </summary>
        [ColumnMapping(Name="ItemDeclareType")]
        public  string ItemDeclareType{
            get {
            	return _itemDeclareType;        
            }
            set {
            	string oldValue=_itemDeclareType;
                // Limit 8 is passed to SubStr, the smallest bound among the string columns here.
                _itemDeclareType=value.SubStr(8);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ItemDeclareType", oldValue, _itemDeclareType);
                	OnMappingPropertyChanged("ItemDeclareType", oldValue, _itemDeclareType);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(300):商品英文名称.
        /// </summary>
        [ColumnMapping(Name="ProductEName")]
        public  string ProductEName{
            get {
            	return _productEName;        
            }
            set {
            	string oldValue=_productEName;
                // Limit 300 is passed to SubStr, matching ProductName. The two names are set and
                // reported separately.
                _productEName=value.SubStr(300);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductEName", oldValue, _productEName);
                	OnMappingPropertyChanged("ProductEName", oldValue, _productEName);
                }
            }
        }
        /// <summary>
        /// DECIMAL(19,4):商品总价.
        /// </summary>
        [ColumnMapping(Name="ProductTotalAmount")]
        public  decimal? ProductTotalAmount{
            get {
            	return _productTotalAmount;        
            }
            set {
            	var oldValue=_productTotalAmount;
                // The total is stored as set. Nothing in this class computes it from ProductNum
                // and ProductUnitPrice, so with 3 at 10.00 the total stays whatever the caller
                // assigns.
                _productTotalAmount=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductTotalAmount", oldValue, _productTotalAmount);
                	OnMappingPropertyChanged("ProductTotalAmount", oldValue, _productTotalAmount);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(200):商品图片URL.
        /// </summary>
        [ColumnMapping(Name="ItemPictureURL")]
        public  string ItemPictureURL{
            get {
            	return _itemPictureURL;        
            }
            set {
            	string oldValue=_itemPictureURL;
                // The URL text is limited to 200 by SubStr and not checked for format.
                _itemPictureURL=value.SubStr(200);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ItemPictureURL", oldValue, _itemPictureURL);
                	OnMappingPropertyChanged("ItemPictureURL", oldValue, _itemPictureURL);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(20):海关商检编码.
        /// </summary>
        [ColumnMapping(Name="HSCode")]
        public  string HSCode{
            get {
            	return _hSCode;        
            }
            set {
            	string oldValue=_hSCode;
                // Kept as text rather than a number, with limit 20 passed to SubStr, so the setter
                // itself does no numeric conversion.
                _hSCode=value.SubStr(20);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("HSCode", oldValue, _hSCode);
                	OnMappingPropertyChanged("HSCode", oldValue, _hSCode);
                }
            }
        }
        /// <summary>
        /// DECIMAL(19,4):商品关税税率.
        /// </summary>
        [ColumnMapping(Name="TaxRate")]
        public  decimal? TaxRate{
            get {
            	return _taxRate;        
            }
            set {
            	var oldValue=_taxRate;
                // The setter does no scaling, so 0.13 and 13 are stored exactly as given. Decimal
                // Equals treats 0.13m and 0.130m as equal and raises no report.
                _taxRate=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("TaxRate", oldValue, _taxRate);
                	OnMappingPropertyChanged("TaxRate", oldValue, _taxRate);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(400):商品品牌.
        /// </summary>
        [ColumnMapping(Name="Brand")]
        public  string Brand{
            get {
            	return _brand;        
            }
            set {
            	string oldValue=_brand;
                // Limit 400 is passed to SubStr, the same as Spec. The two columns are stored and
                // reported independently.
                _brand=value.SubStr(400);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("Brand", oldValue, _brand);
                	OnMappingPropertyChanged("Brand", oldValue, _brand);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(400):商品规格.
        /// </summary>
        [ColumnMapping(Name="Spec")]
        public  string Spec{
            get {
            	return _spec;        
            }
            set {
            	string oldValue=_spec;
                // Limit 400 is passed to SubStr, as for Brand.
                _spec=value.SubStr(400);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("Spec", oldValue, _spec);
                	OnMappingPropertyChanged("Spec", oldValue, _spec);
                }
            }
        }
        /// <summary>
        /// INT:渠道道商品申报自增编码.
        /// </summary>
        [ColumnMapping(Name="TransportClaimId")]
        public  int? TransportClaimId{
            get {
            	return _transportClaimId;        
            }
            set {
            	var oldValue=_transportClaimId;
                // Stored as given, with no check against any other column.
                _transportClaimId=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("TransportClaimId", oldValue, _transportClaimId);
                	OnMappingPropertyChanged("TransportClaimId", oldValue, _transportClaimId);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(10):下单类型.
        /// </summary>
        [ColumnMapping(Name="OrderType")]
        public  string OrderType{
            get {
            	return _orderType;        
            }
            set {
            	string oldValue=_orderType;
                // Limit 10 is passed to SubStr before the order type is stored.
                _orderType=value.SubStr(10);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("OrderType", oldValue, _orderType);
                	OnMappingPropertyChanged("OrderType", oldValue, _orderType);
                }
            }
        }
        /// <summary>
        /// DATETIME:批次记录的创建日期.
        /// </summary>
        [ColumnMapping(Name="UPCCreateTime")]
        public  DateTime? UPCCreateTime{
            get {
            	return _uPCCreateTime;        
            }
            set {
            	var oldValue=_uPCCreateTime;
                // Setting this time does not touch UPCCode or the verify columns, so each is kept
                // separately.
                _uPCCreateTime=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCCreateTime", oldValue, _uPCCreateTime);
                	OnMappingPropertyChanged("UPCCreateTime", oldValue, _uPCCreateTime);
                }
            }
        }
        /// <summary>
        /// BIT:.
        /// </summary>
        [ColumnMapping(Name="UPCVerifyStatus")]
        public  bool? UPCVerifyStatus{
            get {
            	return _uPCVerifyStatus;        
            }
            set {
            	var oldValue=_uPCVerifyStatus;
                _uPCVerifyStatus=value;
                // This column has three states: null, false and true. Old false set to false
                // raises nothing, while old null set to null reports (null, null).
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCVerifyStatus", oldValue, _uPCVerifyStatus);
                	OnMappingPropertyChanged("UPCVerifyStatus", oldValue, _uPCVerifyStatus);
                }
            }
        }
        /// <summary>
        /// DATETIME:.
        /// </summary>
        [ColumnMapping(Name="UPCVerifyTime")]
        public  DateTime? UPCVerifyTime{
            get {
            	return _uPCVerifyTime;        
            }
            set {
            	var oldValue=_uPCVerifyTime;
                // Setting UPCVerifyStatus does not fill this time or UPCVerifyUser, so a caller
                // marking an item verified sets each column itself.
                _uPCVerifyTime=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCVerifyTime", oldValue, _uPCVerifyTime);
                	OnMappingPropertyChanged("UPCVerifyTime", oldValue, _uPCVerifyTime);
                }
            }
        }
        /// <summary>
        /// NUMERIC(10):.
        /// </summary>
        [ColumnMapping(Name="UPCVerifyUser")]
        public  int? UPCVerifyUser{
            get {
            	return _uPCVerifyUser;        
            }
            set {
            	var oldValue=_uPCVerifyUser;
                // Like the other int columns, any value, including 0, is stored and reported when
                // it differs.
                _uPCVerifyUser=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCVerifyUser", oldValue, _uPCVerifyUser);
                	OnMappingPropertyChanged("UPCVerifyUser", oldValue, _uPCVerifyUser);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(200):成分.
        /// </summary>
        [ColumnMapping(Name="Composition")]
        public  string Composition{
            get {
            	return _composition;        
            }
            set {
            	string oldValue=_composition;
                // Limit 200 is passed to SubStr, the same as ItemPictureURL.
                _composition=value.SubStr(200);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("Composition", oldValue, _composition);
                	OnMappingPropertyChanged("Composition", oldValue, _composition);
                }
            }
        }
        /// <summary>
        /// DECIMAL(10,3):净重.
        /// </summary>
        [ColumnMapping(Name="NetWeight")]
        public  decimal? NetWeight{
            get {
            	return _netWeight;        
            }
            set {
            	var oldValue=_netWeight;
                // The summary gives three decimal places, but the setter stores the value
                // unrounded. It is also independent of ProductWeight, which is never set from it.
                _netWeight=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("NetWeight", oldValue, _netWeight);
                	OnMappingPropertyChanged("NetWeight", oldValue, _netWeight);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(50):批次号.
        /// </summary>
        [ColumnMapping(Name="UPCCode")]
        public  string UPCCode{
            get {
            	return _uPCCode;        
            }
            set {
            	string oldValue=_uPCCode;
                // Limit 50 is passed to SubStr, and the report carries the stored result.
                _uPCCode=value.SubStr(50);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCCode", oldValue, _uPCCode);
                	OnMappingPropertyChanged("UPCCode", oldValue, _uPCCode);
                }
            }
        }
        /// <summary>
        /// INT:批次类型 0:仓储费模式 1:贸易费模式.
        /// </summary>
        [ColumnMapping(Name="UPCCodeFromType")]
        public  int? UPCCodeFromType{
            get {
            	return _uPCCodeFromType;        
            }
            set {
            	var oldValue=_uPCCodeFromType;
                // Values other than the two listed in the summary, such as 2, are stored and
                // reported without a check.
                _uPCCodeFromType=value;
                if(!(value.HasValue&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("UPCCodeFromType", oldValue, _uPCCodeFromType);
                	OnMappingPropertyChanged("UPCCodeFromType", oldValue, _uPCCodeFromType);
                }
            }
        }
        /// <summary>
        /// NVARCHAR(500):商品名称(日文).
        /// </summary>
        [ColumnMapping(Name="ProductJPName")]
        public  string ProductJPName{
            get {
            	return _productJPName;        
            }
            set {
            	string oldValue=_productJPName;
                // Limit 500 is passed to SubStr, the largest bound among the string columns of
                // this entity.
                _productJPName=value.SubStr(500);
                if(!(value!=null&&value.Equals(oldValue)))
                {
                	OnPropertyChanged("ProductJPName", oldValue, _productJPName);
                	OnMappingPropertyChanged("ProductJPName", oldValue, _productJPName);
                }
            }
        }
        #endregion
    }
}
