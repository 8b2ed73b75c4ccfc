/*
 * Maps one row of Tr_TransportSplMst onto a serializable BaseEntity subclass, keyed by the
 * auto-increment TransportSplMstId and ordered by it descending by default, with thirty-two
 * nullable column properties. Each setter captures the old field value, stores the new one, and,
 * when the new value is null or differs from the old, raises OnPropertyChanged, followed by
 * OnMappingPropertyChanged for every non-key column. The fourteen string setters store SubStr of
 * the incoming value with a per-property argument, while the change test still compares the
 * incoming string. No setter reads or changes another property, so related columns such as the
 * address parts or the delete pair are each set on their own.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// DB数据表映射实体
    /// <para>表名称：Tr_TransportSplMst，Tr_TransportSplMst</para>
    /// </summary>
    [Serializable]
    [TableMappingAttribute(
        Name = "Tr_TransportSplMst",
        PrimaryKey = "TransportSplMstId",
        DefaultOrderBy = " TransportSplMstId Desc")]
    public class Tr_TransportSplMst : BaseEntity
    {

        #region 成员变量

        /// <summary>
        /// Thirty-two nullable backing fields, one per mapped column; none has an initializer, so
        /// every column reads null on a fresh instance.
        /// </summary>
        private int? _transportSplMstId;

        private long? _transportFormMstID;

        private string _deliveryCode;

        private int? _productChannelId;

        private string _trueName;

        private string _phone;

        private string _province;

        private string _city;

        private string _district;

        private string _addressInfo;

        private string _postCode;

        private string _iDCard;

        private string _iDCardFile;

        private string _iDCardFileEx;

        private string _countryOfDestination;

        private string _receiptCountry;

        private int? _iDCardId;

        private int? _iDCardType;

        private bool? _isFirm;

        private bool? _isInsurance;

        private bool? _isInsured;

        private bool? _isQuickTurn;

        private bool? _isCarryPort;

        private int? _carryPortUserId;

        private int? _addressId;

        private int? _createUser;

        private DateTime? _createTime;

        private int? _deleteUser;

        private DateTime? _deleteTime;

        private bool? _isSFDelivery;

        private string _fpxOrderId;

        private bool? _isYQZT;

        #endregion

        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportSplMstId",
            AutoIncrement = true
            )]
        public int? TransportSplMstId
        {
            get { return this._transportSplMstId; }
            // The key setter is the only one in this class without OnMappingPropertyChanged; a new
            // column setter copied from it would lack that call.
            set
            {
                var oldValue = this._transportSplMstId;
                this._transportSplMstId = value;
                // Example: with the field at 40, assigning 40 raises nothing; assigning 41 raises
                // OnPropertyChanged with old 40 and new 41; assigning null twice raises two
                // events, since null alone passes the test.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportSplMstId", oldValue, this._transportSplMstId);
                }
            }
        }

        /// <summary>
        /// 运单表头ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TransportFormMstID"
            )]
        public long? TransportFormMstID
        {
            get { return this._transportFormMstID; }
            set
            {
                var oldValue = this._transportFormMstID;
                // Equals compares the 64-bit values, and a null old value never equals a non-null
                // new one, so the first assignment on a fresh instance notifies whatever the
                // value.
                this._transportFormMstID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportFormMstID", oldValue, this._transportFormMstID);
                    this.OnMappingPropertyChanged("TransportFormMstID", oldValue, this._transportFormMstID);
                }
            }
        }

        /// <summary>
        /// 一单多包条码
        /// </summary>
        [ColumnMappingAttribute(
            Name = "DeliveryCode"
            )]
        public string DeliveryCode
        {
            get { return this._deliveryCode; }
            set
            {
                var oldValue = this._deliveryCode;
                 // The field takes SubStr(50) of the incoming code, but the equality test uses the
                 // incoming string, and both notifications report the stored result.
                 this._deliveryCode =value.SubStr(50);
                // String Equals is ordinal and case-sensitive, so changing only letter case counts
                // as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeliveryCode", oldValue, this._deliveryCode);
                    this.OnMappingPropertyChanged("DeliveryCode", oldValue, this._deliveryCode);
                }
            }
        }

        /// <summary>
        /// 产品渠道ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "ProductChannelId"
            )]
        public int? ProductChannelId
        {
            get { return this._productChannelId; }
            set
            {
                var oldValue = this._productChannelId;
                // ProductChannelId is taken as given; no lookup or range check happens here.
                this._productChannelId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ProductChannelId", oldValue, this._productChannelId);
                    this.OnMappingPropertyChanged("ProductChannelId", oldValue, this._productChannelId);
                }
            }
        }

        /// <summary>
        /// 收件人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "TrueName"
            )]
        public string TrueName
        {
            get { return this._trueName; }
            set
            {
                var oldValue = this._trueName;
                 // TrueName is the only setter that passes 100 to SubStr; the other string setters
                 // pass 50, 500, 20 or 200, as written on each.
                 this._trueName =value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TrueName", oldValue, this._trueName);
                    this.OnMappingPropertyChanged("TrueName", oldValue, this._trueName);
                }
            }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [ColumnMappingAttribute(
            Name = "Phone"
            )]
        public string Phone
        {
            get { return this._phone; }
            set
            {
                var oldValue = this._phone;
                 // Phone text is not parsed or normalized here; whatever SubStr(50) returns is
                 // stored.
                 this._phone =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Phone", oldValue, this._phone);
                    this.OnMappingPropertyChanged("Phone", oldValue, this._phone);
                }
            }
        }

        /// <summary>
        /// 省
        /// </summary>
        [ColumnMappingAttribute(
            Name = "Province"
            )]
        public string Province
        {
            get { return this._province; }
            set
            {
                var oldValue = this._province;
                 // Province, City and District are set separately; assigning one neither clears
                 // nor checks the others, so a caller changing an address sets each part.
                 this._province =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Province", oldValue, this._province);
                    this.OnMappingPropertyChanged("Province", oldValue, this._province);
                }
            }
        }

        /// <summary>
        /// 市
        /// </summary>
        [ColumnMappingAttribute(
            Name = "City"
            )]
        public string City
        {
            get { return this._city; }
            set
            {
                var oldValue = this._city;
                 this._city =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("City", oldValue, this._city);
                    this.OnMappingPropertyChanged("City", oldValue, this._city);
                }
            }
        }

        /// <summary>
        /// 区.县
        /// </summary>
        [ColumnMappingAttribute(
            Name = "District"
            )]
        public string District
        {
            get { return this._district; }
            set
            {
                var oldValue = this._district;
                 this._district =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("District", oldValue, this._district);
                    this.OnMappingPropertyChanged("District", oldValue, this._district);
                }
            }
        }

        /// <summary>
        /// 具体地址
        /// </summary>
        [ColumnMappingAttribute(
            Name = "AddressInfo"
            )]
        public string AddressInfo
        {
            get { return this._addressInfo; }
            set
            {
                var oldValue = this._addressInfo;
                 // AddressInfo and the two IDCardFile columns share the largest SubStr argument
                 // among these setters, 500.
                 this._addressInfo =value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("AddressInfo", oldValue, this._addressInfo);
                    this.OnMappingPropertyChanged("AddressInfo", oldValue, this._addressInfo);
                }
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        [ColumnMappingAttribute(
            Name = "PostCode"
            )]
        public string PostCode
        {
            get { return this._postCode; }
            set
            {
                var oldValue = this._postCode;
                 // PostCode is held as text, not a number, and uses the smallest SubStr argument
                 // here, 20.
                 this._postCode =value.SubStr(20);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("PostCode", oldValue, this._postCode);
                    this.OnMappingPropertyChanged("PostCode", oldValue, this._postCode);
                }
            }
        }

        /// <summary>
        /// 身份证
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IDCard"
            )]
        public string IDCard
        {
            get { return this._iDCard; }
            set
            {
                var oldValue = this._iDCard;
                 // IDCard is not checked against IDCardType; any string is stored after
                 // SubStr(50).
                 this._iDCard =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCard", oldValue, this._iDCard);
                    this.OnMappingPropertyChanged("IDCard", oldValue, this._iDCard);
                }
            }
        }

        /// <summary>
        /// 身份证附件
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IDCardFile"
            )]
        public string IDCardFile
        {
            get { return this._iDCardFile; }
            set
            {
                var oldValue = this._iDCardFile;
                 // IDCardFile and IDCardFileEx are independent; setting the first leaves the
                 // second as it was.
                 this._iDCardFile =value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardFile", oldValue, this._iDCardFile);
                    this.OnMappingPropertyChanged("IDCardFile", oldValue, this._iDCardFile);
                }
            }
        }

        /// <summary>
        /// 身份证附件2
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IDCardFileEx"
            )]
        public string IDCardFileEx
        {
            get { return this._iDCardFileEx; }
            set
            {
                var oldValue = this._iDCardFileEx;
                 this._iDCardFileEx =value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardFileEx", oldValue, this._iDCardFileEx);
                    this.OnMappingPropertyChanged("IDCardFileEx", oldValue, this._iDCardFileEx);
                }
            }
        }

        /// <summary>
        /// 目的地国家
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CountryOfDestination"
            )]
        public string CountryOfDestination
        {
            get { return this._countryOfDestination; }
            set
            {
                var oldValue = this._countryOfDestination;
                 // CountryOfDestination and ReceiptCountry are separate columns with the same
                 // SubStr argument, 200; neither setter copies its value to the other.
                 this._countryOfDestination =value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CountryOfDestination", oldValue, this._countryOfDestination);
                    this.OnMappingPropertyChanged("CountryOfDestination", oldValue, this._countryOfDestination);
                }
            }
        }

        /// <summary>
        /// 收件国
        /// </summary>
        [ColumnMappingAttribute(
            Name = "ReceiptCountry"
            )]
        public string ReceiptCountry
        {
            get { return this._receiptCountry; }
            set
            {
                var oldValue = this._receiptCountry;
                 this._receiptCountry =value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ReceiptCountry", oldValue, this._receiptCountry);
                    this.OnMappingPropertyChanged("ReceiptCountry", oldValue, this._receiptCountry);
                }
            }
        }

        /// <summary>
        /// 支持证件类型ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IDCardId"
            )]
        public int? IDCardId
        {
            get { return this._iDCardId; }
            set
            {
                var oldValue = this._iDCardId;
                // IDCardId and IDCardType are separate integers; neither setter derives or checks
                // the other.
                this._iDCardId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardId", oldValue, this._iDCardId);
                    this.OnMappingPropertyChanged("IDCardId", oldValue, this._iDCardId);
                }
            }
        }

        /// <summary>
        /// 证件类型 1=身份证  2=护照  3=台湾通行证 4=港澳通行证
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IDCardType"
            )]
        public int? IDCardType
        {
            get { return this._iDCardType; }
            set
            {
                var oldValue = this._iDCardType;
                // Any int is stored; the setter does not restrict it to the codes listed in the
                // summary, so 9 is kept and notified just like 1.
                this._iDCardType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IDCardType", oldValue, this._iDCardType);
                    this.OnMappingPropertyChanged("IDCardType", oldValue, this._iDCardType);
                }
            }
        }

        /// <summary>
        /// 是否专票
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsFirm"
            )]
        public bool? IsFirm
        {
            get { return this._isFirm; }
            set
            {
                var oldValue = this._isFirm;
                this._isFirm = value;
                // For bool? the test treats null as a change every time and otherwise compares
                // true and false: false over null fires, true over true does not.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsFirm", oldValue, this._isFirm);
                    this.OnMappingPropertyChanged("IsFirm", oldValue, this._isFirm);
                }
            }
        }

        /// <summary>
        /// 是否授权报关
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsInsurance"
            )]
        public bool? IsInsurance
        {
            get { return this._isInsurance; }
            set
            {
                var oldValue = this._isInsurance;
                this._isInsurance = value;
                // IsInsurance and IsInsured are distinct columns with similar names; each setter
                // touches only its own field.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsInsurance", oldValue, this._isInsurance);
                    this.OnMappingPropertyChanged("IsInsurance", oldValue, this._isInsurance);
                }
            }
        }

        /// <summary>
        /// 是否保价
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsInsured"
            )]
        public bool? IsInsured
        {
            get { return this._isInsured; }
            set
            {
                var oldValue = this._isInsured;
                this._isInsured = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsInsured", oldValue, this._isInsured);
                    this.OnMappingPropertyChanged("IsInsured", oldValue, this._isInsured);
                }
            }
        }

        /// <summary>
        /// 是否加急
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsQuickTurn"
            )]
        public bool? IsQuickTurn
        {
            get { return this._isQuickTurn; }
            set
            {
                var oldValue = this._isQuickTurn;
                this._isQuickTurn = value;
                // IsQuickTurn follows the same bool? rules; null, false and true are three
                // distinct stored states.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsQuickTurn", oldValue, this._isQuickTurn);
                    this.OnMappingPropertyChanged("IsQuickTurn", oldValue, this._isQuickTurn);
                }
            }
        }

        /// <summary>
        /// 是否提货
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsCarryPort"
            )]
        public bool? IsCarryPort
        {
            get { return this._isCarryPort; }
            set
            {
                var oldValue = this._isCarryPort;
                this._isCarryPort = value;
                // Setting IsCarryPort neither sets nor clears CarryPortUserId; this class does not
                // keep the two in step.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsCarryPort", oldValue, this._isCarryPort);
                    this.OnMappingPropertyChanged("IsCarryPort", oldValue, this._isCarryPort);
                }
            }
        }

        /// <summary>
        /// 提货人UserID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CarryPortUserId"
            )]
        public int? CarryPortUserId
        {
            get { return this._carryPortUserId; }
            set
            {
                var oldValue = this._carryPortUserId;
                this._carryPortUserId = value;
                // CarryPortUserId accepts a value whatever IsCarryPort currently holds.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CarryPortUserId", oldValue, this._carryPortUserId);
                    this.OnMappingPropertyChanged("CarryPortUserId", oldValue, this._carryPortUserId);
                }
            }
        }

        /// <summary>
        /// 地区ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "AddressId"
            )]
        public int? AddressId
        {
            get { return this._addressId; }
            set
            {
                var oldValue = this._addressId;
                this._addressId = value;
                // AddressId is stored alongside the text address parts; no setter here fills those
                // parts from it.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("AddressId", oldValue, this._addressId);
                    this.OnMappingPropertyChanged("AddressId", oldValue, this._addressId);
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CreateUser"
            )]
        public int? CreateUser
        {
            get { return this._createUser; }
            set
            {
                var oldValue = this._createUser;
                this._createUser = value;
                // CreateUser and CreateTime are plain columns; neither the constructor nor any
                // setter here stamps them automatically.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "CreateTime"
            )]
        public DateTime? CreateTime
        {
            get { return this._createTime; }
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;
                // DateTime Equals compares ticks only, so reassigning the same instant with a
                // different Kind raises no event.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }

        /// <summary>
        /// 删除人ID
        /// </summary>
        [ColumnMappingAttribute(
            Name = "DeleteUser"
            )]
        public int? DeleteUser
        {
            get { return this._deleteUser; }
            set
            {
                var oldValue = this._deleteUser;
                this._deleteUser = value;
                // DeleteUser and DeleteTime are set independently; setting one leaves the other
                // unchanged.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMappingAttribute(
            Name = "DeleteTime"
            )]
        public DateTime? DeleteTime
        {
            get { return this._deleteTime; }
            set
            {
                var oldValue = this._deleteTime;
                this._deleteTime = value;
                // As with CreateTime, equality is by ticks, and assigning null raises both events
                // even when the field is already null.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }

        /// <summary>
        /// 是否顺丰派件+
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsSFDelivery"
            )]
        public bool? IsSFDelivery
        {
            get { return this._isSFDelivery; }
            set
            {
                var oldValue = this._isSFDelivery;
                this._isSFDelivery = value;
                // IsSFDelivery uses the same bool? comparison as IsFirm.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsSFDelivery", oldValue, this._isSFDelivery);
                    this.OnMappingPropertyChanged("IsSFDelivery", oldValue, this._isSFDelivery);
                }
            }
        }

        /// <summary>
        /// 海关订单号
        /// </summary>
        [ColumnMappingAttribute(
            Name = "FpxOrderId"
            )]
        public string FpxOrderId
        {
            get { return this._fpxOrderId; }
            set
            {
                var oldValue = this._fpxOrderId;
                 // FpxOrderId is stored as SubStr(50) of the incoming text; the change test and
                 // the notifications work as in the other string setters.
                 this._fpxOrderId =value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("FpxOrderId", oldValue, this._fpxOrderId);
                    this.OnMappingPropertyChanged("FpxOrderId", oldValue, this._fpxOrderId);
                }
            }
        }

        /// <summary>
        /// 优清中台标识 0= 非 ,1=是
        /// </summary>
        [ColumnMappingAttribute(
            Name = "IsYQZT"
            )]
        public bool? IsYQZT
        {
            get { return this._isYQZT; }
            set
            {
                var oldValue = this._isYQZT;
                // The stored values are null, false or true; assigning null, or switching between
                // false and true, raises both events.
                this._isYQZT = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsYQZT", oldValue, this._isYQZT);
                    // This is the last mapped column; apart from these properties the class
                    // declares only the default constructor.
                    this.OnMappingPropertyChanged("IsYQZT", oldValue, this._isYQZT);
                }
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Tr_TransportSplMst() : base() { }

        #endregion
    }
}
