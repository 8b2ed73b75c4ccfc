/*
 * Holds one row of the TrView_TransportFromAll view as a BaseEntity: sixty-seven private fields,
 * each exposed by a property whose getter returns it and whose setter overwrites it. No setter
 * validates or calls OnPropertyChanged, so every value, null included, is stored exactly as given.
 * Most fields are strings or nullable types, so an unset value reads as null. OrderForm,
 * DerelictionFlag, DomesticShelvesTime, DomesticOffShelfTime and ForeignCheckTime are non-nullable
 * and default to 0 or DateTime.MinValue instead.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
   /// <summary>
   /// The view name here is the only mapping attribute in the class; no property carries
   /// ColumnMapping. Because of [Serializable], binary serialization writes the private fields, so
   /// renaming a field changes the serialized shape even if its property name stays the same.
   /// </summary>
   [TableMapping(Name = "TrView_TransportFromAll")]
   [Serializable]
    public class TrView_TransportFromAll : BaseEntity
   {
         #region Model
         /// <summary>
         /// Nullable fields start as null, so a field that was never assigned can be told apart
         /// from one holding 0. The string fields likewise start as null, not as empty strings.
         /// </summary>
         private long? _transportformmstid;
         private string _osdeliverycode;
         private int? _osdeliveryid;
         private string _addedservices;
         private int? _productnumexr;
         /// <summary>
         /// The short? flags (PayFlag, StatusFlag, IndemnityFlag and ReturnFlag) hold raw codes
         /// with no enum or range check. Any short value, including a negative one, is stored as
         /// given.
         /// </summary>
         private short? _payflag;
         private int? _warehouseid;
         private string _userremark;
         private string _usercode;
         private string _externalcode;
         private short? _statusflag;
         private string _productnameexr;
         private string _channelcode;
         private int? _foreignwarehouseinuser;
         private short? _indemnityflag;
         private string _remarks;
         private string _foreignstorecode;
         private int? _deleteuser;
         private string _catalognameexr;
         private int? _logisticstransfermstid;
         private string _transportordercode;
         private string _otherchannel;
         private DateTime? _hkwarehouseintime;
         private int? _hkwarehouseinuser;
         private DateTime? _foreignwarehouseintime;
         /// <summary>
         /// Weight and TotalWeight are kept apart from WeightUnit and LengthUnit and are never
         /// combined here. A Weight of 2.5 therefore carries no unit unless WeightUnit is read
         /// alongside it.
         /// </summary>
         private decimal? _weight;
         private short? _returnflag;
         private bool? _ismerger;
         private long? _transportorderid;
         private decimal? _productpriceexr;
         private int? _createuser;
         private int? _logisticstransferdtlid;
         private string _transportformname;
         private int? _szwarehouseinuser;
         private DateTime? _szwarehouseintime;
         private int? _foreigncheckuser;
         /// <summary>
         /// Unlike the other fields, this name does not mirror its property. It backs Expr1 only,
         /// and Expr1 is the name callers see.
         /// </summary>
         private DateTime? _COL_NAME_EXPR1;
         private DateTime? _createtime;
         private int? _weightunit;
         private int? _lengthunit;
         private decimal? _totalweight;
         /// <summary>
         /// Volume is text rather than a number, and nothing in the class parses it, so a caller
         /// must convert it before doing any arithmetic.
         /// </summary>
         private string _volume;
         private int? _updateuser;
         private string _truename;
         private string _mobile;
         /// <summary>
         /// These two ints are non-nullable, so a fresh entity reports 0 for OrderForm and
         /// DerelictionFlag. An unset value and a real 0 look the same.
         /// </summary>
         private int _orderform;
         private int _derelictionflag;
         private long? _tradeorderid;
         private string _taobaologisticsid;
         /// <summary>
         /// Like the two ints above, this field is non-nullable. When never assigned,
         /// DomesticShelvesTime reads as DateTime.MinValue, so a check for "no time" must compare
         /// against that value rather than null.
         /// </summary>
         private DateTime _domesticshelvestime;
         private int? _foreignshelvesuser;
         private int? _domesticoffshelfuser;
         private DateTime _domesticoffshelftime;
         /// <summary>
         /// ForeignCheckUser is int? but ForeignCheckTime is not, so a row can hold a null checker
         /// alongside a DateTime.MinValue time. This field's capital T differs from the other field
         /// names, but it is reached only through ForeignCheckTime.
         /// </summary>
         private DateTime _foreigncheckTime;
         private string _wangwangid;
         private string _province;
         private string _city;
         private string _district;
         private string _address;
         private string _postcode;
         private string _phone;
         private string _email;
         private string _senderaddress;
         private string _sendername;
         private string _sendermobile;
         private string _idencode;
         private string _deliveryphoto;
         

         /// <summary>
         /// ID widths differ: TransportFormMstID, TransportOrderID and TradeOrderID are long?,
         /// while OSDeliveryID, WarehouseID and the LogisticsTransfer IDs are int?. Copying a long
         /// ID into an int one needs an explicit cast, and in an unchecked context that cast wraps
         /// silently above int.MaxValue.
         /// </summary>
         public long? TransportFormMstID
         {
             get{ return _transportformmstid; }
             set{ _transportformmstid = value; }
         }
         public string OSDeliveryCode
         {
             get{ return _osdeliverycode; }
             set{ _osdeliverycode = value; }
         }
         public int? OSDeliveryID
         {
             get{ return _osdeliveryid; }
             set{ _osdeliveryid = value; }
         }
         public string AddedServices
         {
             get{ return _addedservices; }
             set{ _addedservices = value; }
         }
         public int? ProductNumEXR
         {
             get{ return _productnumexr; }
             set{ _productnumexr = value; }
         }
         public short? PayFlag
         {
             get{ return _payflag; }
             set{ _payflag = value; }
         }
         public int? WarehouseID
         {
             get{ return _warehouseid; }
             set{ _warehouseid = value; }
         }
         public string UserRemark
         {
             get{ return _userremark; }
             set{ _userremark = value; }
         }
         public string UserCode
         {
             get{ return _usercode; }
             set{ _usercode = value; }
         }
         public string ExternalCode
         {
             get{ return _externalcode; }
             set{ _externalcode = value; }
         }
         public short? StatusFlag
         {
             get{ return _statusflag; }
             set{ _statusflag = value; }
         }
         public string ProductNameEXR
         {
             get{ return _productnameexr; }
             set{ _productnameexr = value; }
         }
         public string ChannelCode
         {
             get{ return _channelcode; }
             set{ _channelcode = value; }
         }
         public int? ForeignWarehouseInUser
         {
             get{ return _foreignwarehouseinuser; }
             set{ _foreignwarehouseinuser = value; }
         }
         public short? IndemnityFlag
         {
             get{ return _indemnityflag; }
             set{ _indemnityflag = value; }
         }
         public string Remarks
         {
             get{ return _remarks; }
             set{ _remarks = value; }
         }
         public string ForeignStoreCode
         {
             get{ return _foreignstorecode; }
             set{ _foreignstorecode = value; }
         }
         public int? DeleteUser
         {
             get{ return _deleteuser; }
             set{ _deleteuser = value; }
         }
         public string CatalogNameEXR
         {
             get{ return _catalognameexr; }
             set{ _catalognameexr = value; }
         }
         public int? LogisticsTransferMstID
         {
             get{ return _logisticstransfermstid; }
             set{ _logisticstransfermstid = value; }
         }
         public string TransportOrderCode
         {
             get{ return _transportordercode; }
             set{ _transportordercode = value; }
         }
         public string OtherChannel
         {
             get{ return _otherchannel; }
             set{ _otherchannel = value; }
         }
         /// <summary>
         /// The HK and SZ warehouse-in times are nullable, while the domestic shelving times
         /// further down are not, so null here means no time was set.
         /// </summary>
         public DateTime? HKWarehouseInTime
         {
             get{ return _hkwarehouseintime; }
             set{ _hkwarehouseintime = value; }
         }
         public int? HKWarehouseInUser
         {
             get{ return _hkwarehouseinuser; }
             set{ _hkwarehouseinuser = value; }
         }
         public DateTime? ForeignWarehouseInTime
         {
             get{ return _foreignwarehouseintime; }
             set{ _foreignwarehouseintime = value; }
         }
         public decimal? Weight
         {
             get{ return _weight; }
             set{ _weight = value; }
         }
         public short? ReturnFlag
         {
             get{ return _returnflag; }
             set{ _returnflag = value; }
         }
         /// <summary>
         /// IsMerger has three states: true, false, or null when no value was set.
         /// </summary>
         public bool? IsMerger
         {
             get{ return _ismerger; }
             set{ _ismerger = value; }
         }
         public long? TransportOrderID
         {
             get{ return _transportorderid; }
             set{ _transportorderid = value; }
         }
         public decimal? ProductPriceEXR
         {
             get{ return _productpriceexr; }
             set{ _productpriceexr = value; }
         }
         public int? CreateUser
         {
             get{ return _createuser; }
             set{ _createuser = value; }
         }
         public int? LogisticsTransferDtlID
         {
             get{ return _logisticstransferdtlid; }
             set{ _logisticstransferdtlid = value; }
         }
         public string TransportFormName
         {
             get{ return _transportformname; }
             set{ _transportformname = value; }
         }
         public int? SZWarehouseInUser
         {
             get{ return _szwarehouseinuser; }
             set{ _szwarehouseinuser = value; }
         }
         public DateTime? SZWarehouseInTime
         {
             get{ return _szwarehouseintime; }
             set{ _szwarehouseintime = value; }
         }
         public int? ForeignCheckUser
         {
             get{ return _foreigncheckuser; }
             set{ _foreigncheckuser = value; }
         }
         /// <summary>
         /// Expr1 reads and writes _COL_NAME_EXPR1, so renaming the property alone leaves the field
         /// name as it is.
         /// </summary>
         public DateTime? Expr1
         {
             get{ return _COL_NAME_EXPR1; }
             set{ _COL_NAME_EXPR1 = value; }
         }
         public DateTime? CreateTime
         {
             get{ return _createtime; }
             set{ _createtime = value; }
         }
         public int? WeightUnit
         {
             get{ return _weightunit; }
             set{ _weightunit = value; }
         }
         public int? LengthUnit
         {
             get{ return _lengthunit; }
             set{ _lengthunit = value; }
         }
         /// <summary>
         /// TotalWeight is stored separately from Weight. The class keeps no relation between them,
         /// so one can change without the other.
         /// </summary>
         public decimal? TotalWeight
         {
             get{ return _totalweight; }
             set{ _totalweight = value; }
         }
         public string Volume
         {
             get{ return _volume; }
             set{ _volume = value; }
         }
         public int? UpdateUser
         {
             get{ return _updateuser; }
             set{ _updateuser = value; }
         }
         public string TrueName
         {
             get { return _truename; }
             set { _truename = value; }
         }
         public string Mobile
         {
             get{ return _mobile; }
             set{ _mobile = value; }
         }
         public int OrderForm
         {
             get{ return _orderform; }
             set{ _orderform = value; }
         }
         public int DerelictionFlag
         {
             get{ return _derelictionflag; }
             set{ _derelictionflag = value; }
         }
         public long? TradeOrderID
         {
             get{ return _tradeorderid; }
             set{ _tradeorderid = value; }
         }
         public string TaobaoLogisticsID
         {
             get{ return _taobaologisticsid; }
             set{ _taobaologisticsid = value; }
         }

         
         /// <summary>
         /// DomesticShelvesTime defaults to DateTime.MinValue, while the shelving user IDs next to
         /// it default to null.
         /// </summary>
         public DateTime DomesticShelvesTime
         {
             get{ return _domesticshelvestime; }
             set{ _domesticshelvestime = value; }
         }
         public int? ForeignShelvesUser
         {
             get{ return _foreignshelvesuser; }
             set{ _foreignshelvesuser = value; }
         }
         public int? DomesticOffShelfUser
         {
             get{ return _domesticoffshelfuser; }
             set{ _domesticoffshelfuser = value; }
         }

         public DateTime DomesticOffShelfTime
         {
             get{ return _domesticoffshelftime; }
             set{ _domesticoffshelftime = value; }
         }
         public DateTime ForeignCheckTime
         {
             get{ return _foreigncheckTime; }
             set{ _foreigncheckTime = value; }
         }


        /// <summary>
        /// The contact and address strings from here down are stored verbatim, with no trimming,
        /// format or length check, so an empty string and null stay distinct.
        /// </summary>
        public string WangWangID
        {
            get { return _wangwangid; }
            set { _wangwangid = value; }
        }
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        public string District
        {
            get { return _district; }
            set { _district = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string PostCode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// The sender fields are independent of Address, Phone and the other contact fields above;
        /// setting one group never fills the other.
        /// </summary>
        public string SenderAddress
        {
            get { return _senderaddress; }
            set { _senderaddress = value; }
        }
        public string SenderName
        {
            get { return _sendername; }
            set { _sendername = value; }
        }
        public string SenderMobile
        {
            get { return _sendermobile; }
            set { _sendermobile = value; }
        }


        public string IdenCode
        {
            get { return _idencode; }
            set { _idencode = value; }
        }

        /// <summary>
        /// DeliveryPhoto is the last field in the region and holds whatever string is assigned;
        /// nothing in the class loads or checks it.
        /// </summary>
        public string DeliveryPhoto
        {
            get { return _deliveryphoto; }
            set { _deliveryphoto = value; }
        }
     
        #endregion
   }
}
