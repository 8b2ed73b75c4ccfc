/*
 * Maps one row of the TR_TransportFromDtl table onto a serializable entity, with one property per
 * column, each tied to its column by a ColumnMapping attribute. Every setter follows the same
 * pattern. It captures the current field value, writes the new value, and then either returns
 * quietly or calls change hooks inherited from BaseEntity with the old and new values. String
 * columns are first passed through SubStr with a limit set per column. A hook call is skipped only
 * when the incoming value is non-null and Equals the previous value, so assigning null always
 * reaches the hooks. The primary key setter calls only OnPropertyChanged; every other column
 * setter also calls OnMappingPropertyChanged.
 */
using System;
using MariaDbSqlClient;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Binds the class to the TR_TransportFromDtl table and names TransportFromDtlID as its primary
    /// key. The DefaultOrderBy text sorts on that key descending, so rows ordered this way come
    /// back highest id first. Serializable covers the private backing fields declared below, which
    /// are the only state the class holds.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_TransportFromDtl", PrimaryKey = "TransportFromDtlID", DefaultOrderBy = " TransportFromDtlID Desc")]
    public class TR_TransportFromDtl : BaseEntity
    {
        #region fields

        /// <summary>
        /// Every value-type backing field in this class is declared nullable. An unset column
        /// therefore reads as null rather than as zero, false or DateTime.MinValue, and that null
        /// is exactly what the setters' null test looks at.
        /// </summary>
        private long? _transportFromDtlID;
        /// <summary>
        /// Only this field and the primary key use long?; all other id fields in the class are
        /// int?. Values copied between them need a cast in the int? direction.
        /// </summary>
        private long? _transportFormMstID;
        private int? _orderForm;
        /// <summary>
        /// String backing fields hold whatever SubStr returned in the matching setter, not the raw
        /// text that was assigned. Each string column passes its own numeric limit to SubStr.
        /// </summary>
        private string _volume;
        private decimal? _totalWeight;
        private int? _lengthUnit;
        private int? _weightUnit;
        private bool? _tooLong;
        private bool? _tooWeight;
        private DateTime? _domesticShelvesTime;
        private DateTime? _domesticOffShelfTime;
        private int? _domesticOffShelfUser;
        private int? _addressID;
        private string _trueName;
        private string _province;
        private string _city;
        private string _district;
        private string _address;
        private string _postCode;
        private string _phone;
        private string _mobile;
        private string _email;
        private DateTime? _createTime;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private string _deliveryPhoto;
        private int? _derelictionFlag;
        private int? _lineOrderUserID;
        private DateTime? _lineOrderTime;
        private short? _deliveryCodeType;
        private DateTime? _derelictionTime;
        private string _idenCode;
        private int? _bllPass;
        private int? _derelictionType;
        /// <summary>
        /// Declared as int?, not string, so this column takes no SubStr limit and compares by
        /// integer value like the other int? fields.
        /// </summary>
        private int? _derelictionDesc;
        private int? _derelictionUserID;
        private DateTime? _derelictionUserTime;
        private short? _derelictionUserResult;
        private DateTime? _sZWarehouseInTime;
        private int? _sZWarehouseInUser;
        private bool? _hasInsure;
        private string _senderName;
        private string _senderAddress;
        private string _senderMobile;
        private string _fromOrderLimitCode;
        /// <summary>
        /// The text field _iDCard and the separate _iDCardId below are set through independent
        /// setters, and nothing in this class keeps the two in step.
        /// </summary>
        private string _iDCard;
        private string _iDCardFile;
        private string _iDCardFileEx;
        private int? _insurePriceID;
        private int? _carryPortUserId;
        private decimal? _totalShippingFee;
        private string _totalShippingFeeUnit;
        private decimal? _payableWeight;
        private string _logisticsErrorImgUrl;
        private DateTime? _foreignToWeigh;
        private int? _buyerID;
        private int? _foreignWarehouseID;
        private int? _senderID;
        private string _innerWarehouExImgUrl;
        private string _returnImgUrl;
        private int? _domesticShelvesUser;
        private bool? _isPhotograph;
        private string _receiptCountry;
        private string _countryOfDestination;
        private int? _iDCardId;
        private int? _iDCardType;
        private string _iNTPhoneCode;
        /// <summary>
        /// This is the last field in the region. The backing fields for ForeignCustomerOutTime and
        /// ForeignCustomerOutUser are declared further down, next to their properties, rather than
        /// here.
        /// </summary>
        private DateTime? _domesticShelvesLostTime;
        #endregion

        #region fields mapping

        /// <summary>
        /// AutoIncrement marks this key column as generated. Its setter is the only one in the
        /// class that calls OnPropertyChanged without also calling OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "TransportFromDtlID", AutoIncrement = true)]
        public long? TransportFromDtlID
        {   
            set
            {   
                // The previous value is captured before the field is overwritten, so both hooks
                // can be handed the old value and the new one together.
                var oldvalue = _transportFromDtlID;  
                // The field is written unconditionally, before the equality test. Even an
                // assignment that raises no hook still replaces the stored value.
                this._transportFromDtlID = value;  
                // Returns early only when the new value is non-null and equal to the old one. For
                // example, with 5 stored, setting 5 returns here and setting 6 continues. Setting
                // null always continues, even when the field was already null, because the null
                // check fails before Equals is ever reached.
                if (value != null && value.Equals(oldvalue)) return;
                // Only OnPropertyChanged is called here. Compare TransportFormMstID and each later
                // column setter, which follow this call with OnMappingPropertyChanged.
                OnPropertyChanged("TransportFromDtlID", oldvalue, this._transportFromDtlID);  
            }

            get { return this._transportFromDtlID; }
        }

        /// <summary>
        /// Holds a long? value that is stored and reported like any other column. The class does
        /// not check that the referenced row exists.
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {   
            set
            {   
                var oldvalue = _transportFormMstID;  
                this._transportFormMstID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                // Both hooks receive the same old and new pair, and OnPropertyChanged is always
                // called first. Every column setter after the key keeps this order, so code that
                // depends on the sequence sees it consistently.
                OnPropertyChanged("TransportFormMstID", oldvalue, this._transportFormMstID);  OnMappingPropertyChanged("TransportFormMstID", oldvalue, this._transportFormMstID);
            }

            get { return this._transportFormMstID; }
        }

        /// <summary>
        /// OrderForm is a bare int? code. No setter in this class validates its range or its
        /// allowed values.
        /// </summary>
        [ColumnMapping(Name = "OrderForm")]
        public int? OrderForm
        {   
            set
            {   
                var oldvalue = _orderForm;  
                this._orderForm = value;  
                // With 3 stored, assigning 3 returns early and calls no hook. Assigning 4 calls
                // both hooks with old 3 and new 4. Assigning null calls both with old 3 and new
                // null.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("OrderForm", oldvalue, this._orderForm);  OnMappingPropertyChanged("OrderForm", oldvalue, this._orderForm);
            }

            get { return this._orderForm; }
        }

        [ColumnMapping(Name = "Volume")]
        public string Volume
        {   
            set
            {   
                var oldvalue = _volume;  
                // The value is passed through SubStr(30) before it is stored, so the getter
                // returns that result rather than the assigned string.
                this._volume = value.SubStr(30);
                // The test compares the raw incoming value, not the SubStr result, against the old
                // stored value. The input text therefore decides whether the hooks fire, while the
                // hooks receive the post-SubStr field as the new value.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Volume", oldvalue, this._volume);  OnMappingPropertyChanged("Volume", oldvalue, this._volume);
            }

            get { return this._volume; }
        }

        /// <summary>
        /// TotalWeight is a decimal? column. It is set independently of PayableWeight further down,
        /// and nothing here derives one from the other.
        /// </summary>
        [ColumnMapping(Name = "TotalWeight")]
        public decimal? TotalWeight
        {   
            set
            {   
                var oldvalue = _totalWeight;  
                this._totalWeight = value;  
                // decimal equality compares numeric value, not scale. With 2.50 stored, assigning
                // 2.5 returns here with no hook call, yet the field now holds 2.5 because it was
                // overwritten on the line above.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TotalWeight", oldvalue, this._totalWeight);  OnMappingPropertyChanged("TotalWeight", oldvalue, this._totalWeight);
            }

            get { return this._totalWeight; }
        }

        /// <summary>
        /// LengthUnit and WeightUnit are bare int? codes with no range check. Changing a unit does
        /// not touch TotalWeight or any other column.
        /// </summary>
        [ColumnMapping(Name = "LengthUnit")]
        public int? LengthUnit
        {   
            set
            {   
                var oldvalue = _lengthUnit;  
                this._lengthUnit = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("LengthUnit", oldvalue, this._lengthUnit);  OnMappingPropertyChanged("LengthUnit", oldvalue, this._lengthUnit);
            }

            get { return this._lengthUnit; }
        }

        [ColumnMapping(Name = "WeightUnit")]
        public int? WeightUnit
        {   
            set
            {   
                var oldvalue = _weightUnit;  
                this._weightUnit = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("WeightUnit", oldvalue, this._weightUnit);  OnMappingPropertyChanged("WeightUnit", oldvalue, this._weightUnit);
            }

            get { return this._weightUnit; }
        }

        /// <summary>
        /// TooLong and TooWeight are nullable flags. No setter in this class computes them from the
        /// weight or unit columns.
        /// </summary>
        [ColumnMapping(Name = "TooLong")]
        public bool? TooLong
        {   
            set
            {   
                var oldvalue = _tooLong;  
                this._tooLong = value;  
                // A bool? has three states here. With false stored, assigning false returns early,
                // assigning true calls both hooks, and assigning null calls both hooks every time,
                // including null over null.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TooLong", oldvalue, this._tooLong);  OnMappingPropertyChanged("TooLong", oldvalue, this._tooLong);
            }

            get { return this._tooLong; }
        }

        [ColumnMapping(Name = "TooWeight")]
        public bool? TooWeight
        {   
            set
            {   
                var oldvalue = _tooWeight;  
                this._tooWeight = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TooWeight", oldvalue, this._tooWeight);  OnMappingPropertyChanged("TooWeight", oldvalue, this._tooWeight);
            }

            get { return this._tooWeight; }
        }

        /// <summary>
        /// DomesticShelvesTime and the other DateTime? columns use the same setter pattern. The
        /// comparison goes through DateTime equality rather than string or rounding logic.
        /// </summary>
        [ColumnMapping(Name = "DomesticShelvesTime")]
        public DateTime? DomesticShelvesTime
        {   
            set
            {   
                var oldvalue = _domesticShelvesTime;  
                this._domesticShelvesTime = value;  
                // DateTime equality compares ticks and ignores Kind. A Utc value with the same
                // ticks as a stored Local value therefore counts as unchanged here and raises no
                // hook, even though the field is overwritten with the new Kind.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DomesticShelvesTime", oldvalue, this._domesticShelvesTime);  OnMappingPropertyChanged("DomesticShelvesTime", oldvalue, this._domesticShelvesTime);
            }

            get { return this._domesticShelvesTime; }
        }

        [ColumnMapping(Name = "DomesticOffShelfTime")]
        public DateTime? DomesticOffShelfTime
        {   
            set
            {   
                var oldvalue = _domesticOffShelfTime;  
                this._domesticOffShelfTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DomesticOffShelfTime", oldvalue, this._domesticOffShelfTime);  OnMappingPropertyChanged("DomesticOffShelfTime", oldvalue, this._domesticOffShelfTime);
            }

            get { return this._domesticOffShelfTime; }
        }

        /// <summary>
        /// DomesticOffShelfUser is paired by name with DomesticOffShelfTime, but the two setters
        /// are independent. Setting one never updates or checks the other, so callers assign both
        /// when both change.
        /// </summary>
        [ColumnMapping(Name = "DomesticOffShelfUser")]
        public int? DomesticOffShelfUser
        {   
            set
            {   
                var oldvalue = _domesticOffShelfUser;  
                this._domesticOffShelfUser = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DomesticOffShelfUser", oldvalue, this._domesticOffShelfUser);  OnMappingPropertyChanged("DomesticOffShelfUser", oldvalue, this._domesticOffShelfUser);
            }

            get { return this._domesticOffShelfUser; }
        }

        /// <summary>
        /// AddressID is stored next to the copied address columns that follow, TrueName through
        /// Email. The class never fills those columns from the id or the id from them.
        /// </summary>
        [ColumnMapping(Name = "AddressID")]
        public int? AddressID
        {   
            set
            {   
                var oldvalue = _addressID;  
                this._addressID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("AddressID", oldvalue, this._addressID);  OnMappingPropertyChanged("AddressID", oldvalue, this._addressID);
            }

            get { return this._addressID; }
        }

        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {   
            set
            {   
                var oldvalue = _trueName;  
                // The SubStr extension is called even when value is null. Extension methods
                // compile to static calls, so the call itself does not throw on null; what comes
                // back for null depends on SubStr.
                this._trueName = value.SubStr(128);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TrueName", oldvalue, this._trueName);  OnMappingPropertyChanged("TrueName", oldvalue, this._trueName);
            }

            get { return this._trueName; }
        }

        [ColumnMapping(Name = "Province")]
        public string Province
        {   
            set
            {   
                var oldvalue = _province;  
                // Province, City and District each pass through the same SubStr(50) limit before
                // being stored.
                this._province = value.SubStr(50);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Province", oldvalue, this._province);  OnMappingPropertyChanged("Province", oldvalue, this._province);
            }

            get { return this._province; }
        }

        [ColumnMapping(Name = "City")]
        public string City
        {   
            set
            {   
                var oldvalue = _city;  
                this._city = value.SubStr(50);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("City", oldvalue, this._city);  OnMappingPropertyChanged("City", oldvalue, this._city);
            }

            get { return this._city; }
        }

        [ColumnMapping(Name = "District")]
        public string District
        {   
            set
            {   
                var oldvalue = _district;  
                this._district = value.SubStr(50);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("District", oldvalue, this._district);  OnMappingPropertyChanged("District", oldvalue, this._district);
            }

            get { return this._district; }
        }

        [ColumnMapping(Name = "Address")]
        public string Address
        {   
            set
            {   
                var oldvalue = _address;  
                // Address uses SubStr(512), the largest limit in this class. SenderAddress further
                // down uses 255, so the same text can be stored differently in the two columns.
                this._address = value.SubStr(512);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Address", oldvalue, this._address);  OnMappingPropertyChanged("Address", oldvalue, this._address);
            }

            get { return this._address; }
        }

        [ColumnMapping(Name = "PostCode")]
        public string PostCode
        {   
            set
            {   
                var oldvalue = _postCode;  
                // PostCode passes through SubStr(32) and is kept as text, so leading zeros and
                // letters are preserved as assigned.
                this._postCode = value.SubStr(32);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("PostCode", oldvalue, this._postCode);  OnMappingPropertyChanged("PostCode", oldvalue, this._postCode);
            }

            get { return this._postCode; }
        }

        [ColumnMapping(Name = "Phone")]
        public string Phone
        {   
            set
            {   
                var oldvalue = _phone;  
                // Phone goes through SubStr(64), while Mobile below goes through SubStr(20). Text
                // moved from one to the other meets a different limit.
                this._phone = value.SubStr(64);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Phone", oldvalue, this._phone);  OnMappingPropertyChanged("Phone", oldvalue, this._phone);
            }

            get { return this._phone; }
        }

        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {   
            set
            {   
                var oldvalue = _mobile;  
                this._mobile = value.SubStr(20);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Mobile", oldvalue, this._mobile);  OnMappingPropertyChanged("Mobile", oldvalue, this._mobile);
            }

            get { return this._mobile; }
        }

        [ColumnMapping(Name = "Email")]
        public string Email
        {   
            set
            {   
                var oldvalue = _email;  
                // Email passes through SubStr(80). The setter does not check the format of the
                // address.
                this._email = value.SubStr(80);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("Email", oldvalue, this._email);  OnMappingPropertyChanged("Email", oldvalue, this._email);
            }

            get { return this._email; }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {   
            set
            {   
                var oldvalue = _createTime;  
                this._createTime = value;  
                // CreateTime is an ordinary settable column here. Nothing in this class fills it
                // automatically, and a repeated equal time raises no hook.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("CreateTime", oldvalue, this._createTime);  OnMappingPropertyChanged("CreateTime", oldvalue, this._createTime);
            }

            get { return this._createTime; }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {   
            set
            {   
                var oldvalue = _updateTime;  
                this._updateTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("UpdateTime", oldvalue, this._updateTime);  OnMappingPropertyChanged("UpdateTime", oldvalue, this._updateTime);
            }

            get { return this._updateTime; }
        }

        /// <summary>
        /// Setting UpdateTime does not set UpdateUser, and the reverse is also true. Each of these
        /// columns has its own setter and its own hook calls.
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {   
            set
            {   
                var oldvalue = _updateUser;  
                this._updateUser = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("UpdateUser", oldvalue, this._updateUser);  OnMappingPropertyChanged("UpdateUser", oldvalue, this._updateUser);
            }

            get { return this._updateUser; }
        }

        /// <summary>
        /// DeleteTime is a plain nullable column. This class gives a non-null value no special
        /// meaning and does not filter on it.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {   
            set
            {   
                var oldvalue = _deleteTime;  
                this._deleteTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DeleteTime", oldvalue, this._deleteTime);  OnMappingPropertyChanged("DeleteTime", oldvalue, this._deleteTime);
            }

            get { return this._deleteTime; }
        }

        [ColumnMapping(Name = "DeliveryPhoto")]
        public string DeliveryPhoto
        {   
            set
            {   
                var oldvalue = _deliveryPhoto;  
                // DeliveryPhoto is text passed through SubStr(450), the second-largest limit in
                // the class after Address.
                this._deliveryPhoto = value.SubStr(450);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DeliveryPhoto", oldvalue, this._deliveryPhoto);  OnMappingPropertyChanged("DeliveryPhoto", oldvalue, this._deliveryPhoto);
            }

            get { return this._deliveryPhoto; }
        }

        /// <summary>
        /// DerelictionFlag, DerelictionType and DerelictionDesc are separate int? columns. No
        /// setter here keeps them consistent with DerelictionTime or with each other.
        /// </summary>
        [ColumnMapping(Name = "DerelictionFlag")]
        public int? DerelictionFlag
        {   
            set
            {   
                var oldvalue = _derelictionFlag;  
                this._derelictionFlag = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionFlag", oldvalue, this._derelictionFlag);  OnMappingPropertyChanged("DerelictionFlag", oldvalue, this._derelictionFlag);
            }

            get { return this._derelictionFlag; }
        }

        [ColumnMapping(Name = "LineOrderUserID")]
        public int? LineOrderUserID
        {   
            set
            {   
                var oldvalue = _lineOrderUserID;  
                this._lineOrderUserID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("LineOrderUserID", oldvalue, this._lineOrderUserID);  OnMappingPropertyChanged("LineOrderUserID", oldvalue, this._lineOrderUserID);
            }

            get { return this._lineOrderUserID; }
        }

        [ColumnMapping(Name = "LineOrderTime")]
        public DateTime? LineOrderTime
        {   
            set
            {   
                var oldvalue = _lineOrderTime;  
                this._lineOrderTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("LineOrderTime", oldvalue, this._lineOrderTime);  OnMappingPropertyChanged("LineOrderTime", oldvalue, this._lineOrderTime);
            }

            get { return this._lineOrderTime; }
        }

        [ColumnMapping(Name = "DeliveryCodeType")]
        public short? DeliveryCodeType
        {   
            set
            {   
                var oldvalue = _deliveryCodeType;  
                this._deliveryCodeType = value;  
                // short? compares by value like the int? columns. A caller holding an int must
                // cast before assigning, because int does not convert implicitly to short.
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DeliveryCodeType", oldvalue, this._deliveryCodeType);  OnMappingPropertyChanged("DeliveryCodeType", oldvalue, this._deliveryCodeType);
            }

            get { return this._deliveryCodeType; }
        }

        [ColumnMapping(Name = "DerelictionTime")]
        public DateTime? DerelictionTime
        {   
            set
            {   
                var oldvalue = _derelictionTime;  
                this._derelictionTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionTime", oldvalue, this._derelictionTime);  OnMappingPropertyChanged("DerelictionTime", oldvalue, this._derelictionTime);
            }

            get { return this._derelictionTime; }
        }

        [ColumnMapping(Name = "IdenCode")]
        public string IdenCode
        {   
            set
            {   
                var oldvalue = _idenCode;  
                // IdenCode passes through SubStr(32) and, like every string setter, compares the
                // uncut input against the stored value.
                this._idenCode = value.SubStr(32);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IdenCode", oldvalue, this._idenCode);  OnMappingPropertyChanged("IdenCode", oldvalue, this._idenCode);
            }

            get { return this._idenCode; }
        }

        /// <summary>
        /// BllPass is a bare int? with no range check in this class.
        /// </summary>
        [ColumnMapping(Name = "BllPass")]
        public int? BllPass
        {   
            set
            {   
                var oldvalue = _bllPass;  
                this._bllPass = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("BllPass", oldvalue, this._bllPass);  OnMappingPropertyChanged("BllPass", oldvalue, this._bllPass);
            }

            get { return this._bllPass; }
        }

        [ColumnMapping(Name = "DerelictionType")]
        public int? DerelictionType
        {   
            set
            {   
                var oldvalue = _derelictionType;  
                this._derelictionType = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionType", oldvalue, this._derelictionType);  OnMappingPropertyChanged("DerelictionType", oldvalue, this._derelictionType);
            }

            get { return this._derelictionType; }
        }

        [ColumnMapping(Name = "DerelictionDesc")]
        public int? DerelictionDesc
        {   
            set
            {   
                var oldvalue = _derelictionDesc;  
                this._derelictionDesc = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionDesc", oldvalue, this._derelictionDesc);  OnMappingPropertyChanged("DerelictionDesc", oldvalue, this._derelictionDesc);
            }

            get { return this._derelictionDesc; }
        }

        [ColumnMapping(Name = "DerelictionUserID")]
        public int? DerelictionUserID
        {   
            set
            {   
                var oldvalue = _derelictionUserID;  
                this._derelictionUserID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionUserID", oldvalue, this._derelictionUserID);  OnMappingPropertyChanged("DerelictionUserID", oldvalue, this._derelictionUserID);
            }

            get { return this._derelictionUserID; }
        }

        [ColumnMapping(Name = "DerelictionUserTime")]
        public DateTime? DerelictionUserTime
        {   
            set
            {   
                var oldvalue = _derelictionUserTime;  
                this._derelictionUserTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionUserTime", oldvalue, this._derelictionUserTime);  OnMappingPropertyChanged("DerelictionUserTime", oldvalue, this._derelictionUserTime);
            }

            get { return this._derelictionUserTime; }
        }

        /// <summary>
        /// DerelictionUserResult is a short?, so assigning from an int needs an explicit cast, as
        /// with DeliveryCodeType.
        /// </summary>
        [ColumnMapping(Name = "DerelictionUserResult")]
        public short? DerelictionUserResult
        {   
            set
            {   
                var oldvalue = _derelictionUserResult;  
                this._derelictionUserResult = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DerelictionUserResult", oldvalue, this._derelictionUserResult);  OnMappingPropertyChanged("DerelictionUserResult", oldvalue, this._derelictionUserResult);
            }

            get { return this._derelictionUserResult; }
        }

        /// <summary>
        /// SZWarehouseInTime and SZWarehouseInUser are independent columns. Setting the time does
        /// not record the user.
        /// </summary>
        [ColumnMapping(Name = "SZWarehouseInTime")]
        public DateTime? SZWarehouseInTime
        {   
            set
            {   
                var oldvalue = _sZWarehouseInTime;  
                this._sZWarehouseInTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SZWarehouseInTime", oldvalue, this._sZWarehouseInTime);  OnMappingPropertyChanged("SZWarehouseInTime", oldvalue, this._sZWarehouseInTime);
            }

            get { return this._sZWarehouseInTime; }
        }

        [ColumnMapping(Name = "SZWarehouseInUser")]
        public int? SZWarehouseInUser
        {   
            set
            {   
                var oldvalue = _sZWarehouseInUser;  
                this._sZWarehouseInUser = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SZWarehouseInUser", oldvalue, this._sZWarehouseInUser);  OnMappingPropertyChanged("SZWarehouseInUser", oldvalue, this._sZWarehouseInUser);
            }

            get { return this._sZWarehouseInUser; }
        }

        /// <summary>
        /// HasInsure and InsurePriceID are separate columns. The class does not require one when
        /// the other is set, and it does not clear one when the other changes.
        /// </summary>
        [ColumnMapping(Name = "HasInsure")]
        public bool? HasInsure
        {   
            set
            {   
                var oldvalue = _hasInsure;  
                this._hasInsure = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("HasInsure", oldvalue, this._hasInsure);  OnMappingPropertyChanged("HasInsure", oldvalue, this._hasInsure);
            }

            get { return this._hasInsure; }
        }

        [ColumnMapping(Name = "SenderName")]
        public string SenderName
        {   
            set
            {   
                var oldvalue = _senderName;  
                // SenderName uses SubStr(50), the same limit as Province, City and District.
                this._senderName = value.SubStr(50);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SenderName", oldvalue, this._senderName);  OnMappingPropertyChanged("SenderName", oldvalue, this._senderName);
            }

            get { return this._senderName; }
        }

        [ColumnMapping(Name = "SenderAddress")]
        public string SenderAddress
        {   
            set
            {   
                var oldvalue = _senderAddress;  
                // SenderAddress uses SubStr(255), half the limit Address uses.
                this._senderAddress = value.SubStr(255);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SenderAddress", oldvalue, this._senderAddress);  OnMappingPropertyChanged("SenderAddress", oldvalue, this._senderAddress);
            }

            get { return this._senderAddress; }
        }

        [ColumnMapping(Name = "SenderMobile")]
        public string SenderMobile
        {   
            set
            {   
                var oldvalue = _senderMobile;  
                // SenderMobile uses SubStr(20), matching Mobile and INTPhoneCode.
                this._senderMobile = value.SubStr(20);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SenderMobile", oldvalue, this._senderMobile);  OnMappingPropertyChanged("SenderMobile", oldvalue, this._senderMobile);
            }

            get { return this._senderMobile; }
        }

        [ColumnMapping(Name = "FromOrderLimitCode")]
        public string FromOrderLimitCode
        {   
            set
            {   
                var oldvalue = _fromOrderLimitCode;  
                // FromOrderLimitCode uses SubStr(16). Among the string columns, only
                // TotalShippingFeeUnit has a smaller limit, at 10.
                this._fromOrderLimitCode = value.SubStr(16);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("FromOrderLimitCode", oldvalue, this._fromOrderLimitCode);  OnMappingPropertyChanged("FromOrderLimitCode", oldvalue, this._fromOrderLimitCode);
            }

            get { return this._fromOrderLimitCode; }
        }

        [ColumnMapping(Name = "IDCard")]
        public string IDCard
        {   
            set
            {   
                var oldvalue = _iDCard;  
                // IDCard passes through SubStr(30), the same limit as Volume.
                this._iDCard = value.SubStr(30);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IDCard", oldvalue, this._iDCard);  OnMappingPropertyChanged("IDCard", oldvalue, this._iDCard);
            }

            get { return this._iDCard; }
        }

        [ColumnMapping(Name = "IDCardFile")]
        public string IDCardFile
        {   
            set
            {   
                var oldvalue = _iDCardFile;  
                // IDCardFile and IDCardFileEx both use SubStr(150) and are stored independently of
                // each other and of IDCard.
                this._iDCardFile = value.SubStr(150);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IDCardFile", oldvalue, this._iDCardFile);  OnMappingPropertyChanged("IDCardFile", oldvalue, this._iDCardFile);
            }

            get { return this._iDCardFile; }
        }

        [ColumnMapping(Name = "IDCardFileEx")]
        public string IDCardFileEx
        {   
            set
            {   
                var oldvalue = _iDCardFileEx;  
                this._iDCardFileEx = value.SubStr(150);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IDCardFileEx", oldvalue, this._iDCardFileEx);  OnMappingPropertyChanged("IDCardFileEx", oldvalue, this._iDCardFileEx);
            }

            get { return this._iDCardFileEx; }
        }

        /// <summary>
        /// InsurePriceID is a bare int? and is not checked against HasInsure.
        /// </summary>
        [ColumnMapping(Name = "InsurePriceID")]
        public int? InsurePriceID
        {   
            set
            {   
                var oldvalue = _insurePriceID;  
                this._insurePriceID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("InsurePriceID", oldvalue, this._insurePriceID);  OnMappingPropertyChanged("InsurePriceID", oldvalue, this._insurePriceID);
            }

            get { return this._insurePriceID; }
        }

        [ColumnMapping(Name = "CarryPortUserId")]
        public int? CarryPortUserId
        {   
            set
            {   
                var oldvalue = _carryPortUserId;  
                this._carryPortUserId = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("CarryPortUserId", oldvalue, this._carryPortUserId);  OnMappingPropertyChanged("CarryPortUserId", oldvalue, this._carryPortUserId);
            }

            get { return this._carryPortUserId; }
        }

        /// <summary>
        /// TotalShippingFee is a decimal? like TotalWeight, so 10.0 over a stored 10.00 raises no
        /// hook, while the field still takes the new scale.
        /// </summary>
        [ColumnMapping(Name = "TotalShippingFee")]
        public decimal? TotalShippingFee
        {   
            set
            {   
                var oldvalue = _totalShippingFee;  
                this._totalShippingFee = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TotalShippingFee", oldvalue, this._totalShippingFee);  OnMappingPropertyChanged("TotalShippingFee", oldvalue, this._totalShippingFee);
            }

            get { return this._totalShippingFee; }
        }

        [ColumnMapping(Name = "TotalShippingFeeUnit")]
        public string TotalShippingFeeUnit
        {   
            set
            {   
                var oldvalue = _totalShippingFeeUnit;  
                // The unit text goes through SubStr(10), the smallest limit in the class. Changing
                // only the unit raises hooks for this column and none for TotalShippingFee.
                this._totalShippingFeeUnit = value.SubStr(10);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("TotalShippingFeeUnit", oldvalue, this._totalShippingFeeUnit);  OnMappingPropertyChanged("TotalShippingFeeUnit", oldvalue, this._totalShippingFeeUnit);
            }

            get { return this._totalShippingFeeUnit; }
        }

        /// <summary>
        /// PayableWeight is a separate decimal? column. No setter here computes it from TotalWeight
        /// or from the unit columns.
        /// </summary>
        [ColumnMapping(Name = "PayableWeight")]
        public decimal? PayableWeight
        {   
            set
            {   
                var oldvalue = _payableWeight;  
                this._payableWeight = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("PayableWeight", oldvalue, this._payableWeight);  OnMappingPropertyChanged("PayableWeight", oldvalue, this._payableWeight);
            }

            get { return this._payableWeight; }
        }

        [ColumnMapping(Name = "LogisticsErrorImgUrl")]
        public string LogisticsErrorImgUrl
        {   
            set
            {   
                var oldvalue = _logisticsErrorImgUrl;  
                // LogisticsErrorImgUrl uses SubStr(200), as do InnerWarehouExImgUrl,
                // ReceiptCountry and CountryOfDestination.
                this._logisticsErrorImgUrl = value.SubStr(200);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("LogisticsErrorImgUrl", oldvalue, this._logisticsErrorImgUrl);  OnMappingPropertyChanged("LogisticsErrorImgUrl", oldvalue, this._logisticsErrorImgUrl);
            }

            get { return this._logisticsErrorImgUrl; }
        }

        /// <summary>
        /// ForeignToWeigh holds a DateTime? despite its name. It follows the same tick-based
        /// equality as the other time columns.
        /// </summary>
        [ColumnMapping(Name = "ForeignToWeigh")]
        public DateTime? ForeignToWeigh
        {   
            set
            {   
                var oldvalue = _foreignToWeigh;  
                this._foreignToWeigh = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("ForeignToWeigh", oldvalue, this._foreignToWeigh);  OnMappingPropertyChanged("ForeignToWeigh", oldvalue, this._foreignToWeigh);
            }

            get { return this._foreignToWeigh; }
        }

        /// <summary>
        /// BuyerID, ForeignWarehouseID and SenderID are int? ids stored as given. No lookup or
        /// validation happens in these setters.
        /// </summary>
        [ColumnMapping(Name = "BuyerID")]
        public int? BuyerID
        {   
            set
            {   
                var oldvalue = _buyerID;  
                this._buyerID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("BuyerID", oldvalue, this._buyerID);  OnMappingPropertyChanged("BuyerID", oldvalue, this._buyerID);
            }

            get { return this._buyerID; }
        }

        [ColumnMapping(Name = "ForeignWarehouseID")]
        public int? ForeignWarehouseID
        {   
            set
            {   
                var oldvalue = _foreignWarehouseID;  
                this._foreignWarehouseID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("ForeignWarehouseID", oldvalue, this._foreignWarehouseID);  OnMappingPropertyChanged("ForeignWarehouseID", oldvalue, this._foreignWarehouseID);
            }

            get { return this._foreignWarehouseID; }
        }

        [ColumnMapping(Name = "SenderID")]
        public int? SenderID
        {   
            set
            {   
                var oldvalue = _senderID;  
                this._senderID = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("SenderID", oldvalue, this._senderID);  OnMappingPropertyChanged("SenderID", oldvalue, this._senderID);
            }

            get { return this._senderID; }
        }

        [ColumnMapping(Name = "InnerWarehouExImgUrl")]
        public string InnerWarehouExImgUrl
        {   
            set
            {   
                var oldvalue = _innerWarehouExImgUrl;  
                // InnerWarehouExImgUrl is spelled this way in both the property and the column
                // name, so the mapping string must change together with the property.
                this._innerWarehouExImgUrl = value.SubStr(200);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("InnerWarehouExImgUrl", oldvalue, this._innerWarehouExImgUrl);  OnMappingPropertyChanged("InnerWarehouExImgUrl", oldvalue, this._innerWarehouExImgUrl);
            }

            get { return this._innerWarehouExImgUrl; }
        }

        [ColumnMapping(Name = "ReturnImgUrl")]
        public string ReturnImgUrl
        {   
            set
            {   
                var oldvalue = _returnImgUrl;  
                // ReturnImgUrl uses SubStr(300), a larger limit than the other image columns,
                // which use 200.
                this._returnImgUrl = value.SubStr(300);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("ReturnImgUrl", oldvalue, this._returnImgUrl);  OnMappingPropertyChanged("ReturnImgUrl", oldvalue, this._returnImgUrl);
            }

            get { return this._returnImgUrl; }
        }

        [ColumnMapping(Name = "DomesticShelvesUser")]
        public int? DomesticShelvesUser
        {   
            set
            {   
                var oldvalue = _domesticShelvesUser;  
                this._domesticShelvesUser = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DomesticShelvesUser", oldvalue, this._domesticShelvesUser);  OnMappingPropertyChanged("DomesticShelvesUser", oldvalue, this._domesticShelvesUser);
            }

            get { return this._domesticShelvesUser; }
        }

        /// <summary>
        /// IsPhotograph is a bool? with no link to the photo or image URL columns. Setting it does
        /// not clear or require any of them.
        /// </summary>
        [ColumnMapping(Name = "IsPhotograph")]
        public bool? IsPhotograph
        {   
            set
            {   
                var oldvalue = _isPhotograph;  
                this._isPhotograph = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IsPhotograph", oldvalue, this._isPhotograph);  OnMappingPropertyChanged("IsPhotograph", oldvalue, this._isPhotograph);
            }

            get { return this._isPhotograph; }
        }

        [ColumnMapping(Name = "ReceiptCountry")]
        public string ReceiptCountry
        {   
            set
            {   
                var oldvalue = _receiptCountry;  
                // ReceiptCountry and CountryOfDestination both use SubStr(200) and are set
                // independently. The class does not compare them.
                this._receiptCountry = value.SubStr(200);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("ReceiptCountry", oldvalue, this._receiptCountry);  OnMappingPropertyChanged("ReceiptCountry", oldvalue, this._receiptCountry);
            }

            get { return this._receiptCountry; }
        }

        [ColumnMapping(Name = "CountryOfDestination")]
        public string CountryOfDestination
        {   
            set
            {   
                var oldvalue = _countryOfDestination;  
                this._countryOfDestination = value.SubStr(200);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("CountryOfDestination", oldvalue, this._countryOfDestination);  OnMappingPropertyChanged("CountryOfDestination", oldvalue, this._countryOfDestination);
            }

            get { return this._countryOfDestination; }
        }

        /// <summary>
        /// IDCardId and IDCardType are int? columns. Neither one updates the IDCard text or the
        /// file columns.
        /// </summary>
        [ColumnMapping(Name = "IDCardId")]
        public int? IDCardId
        {   
            set
            {   
                var oldvalue = _iDCardId;  
                this._iDCardId = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IDCardId", oldvalue, this._iDCardId);  OnMappingPropertyChanged("IDCardId", oldvalue, this._iDCardId);
            }

            get { return this._iDCardId; }
        }

        [ColumnMapping(Name = "IDCardType")]
        public int? IDCardType
        {   
            set
            {   
                var oldvalue = _iDCardType;  
                this._iDCardType = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("IDCardType", oldvalue, this._iDCardType);  OnMappingPropertyChanged("IDCardType", oldvalue, this._iDCardType);
            }

            get { return this._iDCardType; }
        }

        [ColumnMapping(Name = "INTPhoneCode")]
        public string INTPhoneCode
        {   
            set
            {   
                var oldvalue = _iNTPhoneCode;  
                // INTPhoneCode passes through SubStr(20) and is stored separately from Phone and
                // Mobile. Nothing in this class joins them.
                this._iNTPhoneCode = value.SubStr(20);
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("INTPhoneCode", oldvalue, this._iNTPhoneCode);  OnMappingPropertyChanged("INTPhoneCode", oldvalue, this._iNTPhoneCode);
            }

            get { return this._iNTPhoneCode; }
        }

        /// <summary>
        /// DomesticShelvesLostTime is the last property written in the early-return form. The two
        /// properties that follow use the inverted if form for the same behaviour.
        /// </summary>
        [ColumnMapping(Name = "DomesticShelvesLostTime")]
        public DateTime? DomesticShelvesLostTime
        {   
            set
            {   
                var oldvalue = _domesticShelvesLostTime;  
                this._domesticShelvesLostTime = value;  
                if (value != null && value.Equals(oldvalue)) return;
                OnPropertyChanged("DomesticShelvesLostTime", oldvalue, this._domesticShelvesLostTime);  OnMappingPropertyChanged("DomesticShelvesLostTime", oldvalue, this._domesticShelvesLostTime);
            }

            get { return this._domesticShelvesLostTime; }
        }
        /// <summary>
        /// This backing field sits beside its property, outside the fields region. It is still a
        /// private instance field and is serialized like the others.
        /// </summary>
        private DateTime? _foreignCustomerOutTime;
        /// <summary>
        /// 字段说明：客户自提出库时间
        /// 对应数据库字段名:ForeignCustomerOutTime
        /// </summary>
        [ColumnMapping(Name = "ForeignCustomerOutTime")]
        public DateTime? ForeignCustomerOutTime
        {
            // The getter appears before the setter here, the reverse of the earlier properties.
            // Accessor order has no effect on behaviour.
            get { return _foreignCustomerOutTime; }
            set
            {
                var oldValue = _foreignCustomerOutTime;
                _foreignCustomerOutTime = value;
                // This is the early-return test inverted: the hooks run when value is null or
                // differs from oldValue. For example, null over null runs both hooks, while
                // assigning the same non-null time again runs neither.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignCustomerOutTime", oldValue, _foreignCustomerOutTime);
                    OnMappingPropertyChanged("ForeignCustomerOutTime", oldValue, _foreignCustomerOutTime);
                }
            }
        }

        /// <summary>
        /// Declared next to its property, like _foreignCustomerOutTime above.
        /// </summary>
        private int? _foreignCustomerOutUser;
        /// <summary>
        /// 字段说明：客户自提出库操作人
        /// 对应数据库字段名:ForeignCustomerOutUser
        /// </summary>
        [ColumnMapping(Name = "ForeignCustomerOutUser")]
        public int? ForeignCustomerOutUser
        {
            get { return _foreignCustomerOutUser; }
            set
            {
                var oldValue = _foreignCustomerOutUser;
                _foreignCustomerOutUser = value;
                // This uses the same condition as ForeignCustomerOutTime. With 7 stored, assigning
                // 7 skips both hooks, assigning 8 or null calls both, and the field is overwritten
                // in every case.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignCustomerOutUser", oldValue, _foreignCustomerOutUser);
                    OnMappingPropertyChanged("ForeignCustomerOutUser", oldValue, _foreignCustomerOutUser);
                }
            }
        }

        #endregion
    }
}
