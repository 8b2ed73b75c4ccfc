/*
 * Maps one row of the TR_ReceiptToDESTCountryConfig table, which pairs a receipt country ID with a
 * destination country ID. It also holds create, update and delete audit columns and five bool?
 * verification flags. Every column setter uses the same pattern: it keeps the old value, assigns
 * the new one, and then reports both to BaseEntity through OnPropertyChanged. All columns except
 * ID are also reported through OnMappingPropertyChanged. None of the columns is a string, so no
 * value here passes through SubStr, and each is stored exactly as given.
 */
using System; 
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 收件国与目的国配置关系维护
    /// </summary>
	[Serializable]
    [TableMapping(Name = "TR_ReceiptToDESTCountryConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_ReceiptToDESTCountryConfig : BaseEntity
    {
        #region Private Variables 
        /// <summary>
        /// Every field is a nullable value type. A fresh instance therefore has all columns null,
        /// including every flag, until something assigns them.
        /// </summary>
        private int? _iD;
        private int? _receiptCountryID;
        private int? _destinationCountryID;
        private int? _createUser;
        private DateTime? _createDate;
        private int? _deleteUser;
        private DateTime? _deleteDate;
        private int? _updateUser;
        private DateTime? _updateDate;
        private bool? _phoneVerify;
        private bool? _emailVerify;
        private bool? _vipDiscountNeedPhoneVerify;
        private bool? _vipDiscountNeedEmailVerify;
        private bool? _vipDiscountNeedTrueName;
        #endregion 
        #region Public Properties 
        /// <summary>
        /// AutoIncrement key. Its setter raises only OnPropertyChanged, with no mapping event,
        /// which sets it apart from the other thirteen columns.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // The old value must be read before the field is overwritten, or the event would
                // receive the new value twice. Assigning null always raises the event, even when
                // the field is already null.
                var original = _iD;
                this._iD = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ID", original, this._iD); 
                }
            }
        } 

        /// <summary>
        /// No check links this to DestinationCountryID, so both may be null, equal or unrelated.
        /// Any rule about which pairs are valid lies outside this class.
        /// </summary>
        [ColumnMapping(Name = "ReceiptCountryID")]
        public int? ReceiptCountryID
        {
            get { return _receiptCountryID; }
            set
            {
                var original = _receiptCountryID;
                this._receiptCountryID = value;
                // For an int? value, Equals compares the underlying numbers, so 12 over 12 stays
                // silent and 12 over 13 fires both events.
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ReceiptCountryID", original, this._receiptCountryID);
                    OnMappingPropertyChanged("ReceiptCountryID", original, this._receiptCountryID); 
                }
            }
        } 

        /// <summary>
        /// Stored as given, with the same change test as ReceiptCountryID. The pair together makes
        /// up the configured relation.
        /// </summary>
        [ColumnMapping(Name = "DestinationCountryID")]
        public int? DestinationCountryID
        {
            get { return _destinationCountryID; }
            set
            {
                var original = _destinationCountryID;
                this._destinationCountryID = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DestinationCountryID", original, this._destinationCountryID);
                    OnMappingPropertyChanged("DestinationCountryID", original, this._destinationCountryID); 
                }
            }
        } 

        /// <summary>
        /// CreateUser and CreateDate are plain settable columns. Nothing in this class stamps them,
        /// so callers must set them when building a new row.
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var original = _createUser;
                this._createUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateUser", original, this._createUser);
                    OnMappingPropertyChanged("CreateUser", original, this._createUser); 
                }
            }
        } 

        /// <summary>
        /// DateTime.Equals compares ticks and ignores Kind. A value that differs from the stored
        /// one only by Kind is treated as unchanged and raises no events.
        /// </summary>
        [ColumnMapping(Name = "CreateDate")]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                var original = _createDate;
                this._createDate = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateDate", original, this._createDate);
                    OnMappingPropertyChanged("CreateDate", original, this._createDate); 
                }
            }
        } 

        /// <summary>
        /// DeleteUser and DeleteDate are ordinary columns here. Setting them only stores the values
        /// and raises the events, and this class never reads them to hide or block a row.
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var original = _deleteUser;
                this._deleteUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteUser", original, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", original, this._deleteUser); 
                }
            }
        } 

        /// <summary>
        /// Follows the same DateTime comparison as CreateDate. Assigning null raises both events
        /// even when the field is already null.
        /// </summary>
        [ColumnMapping(Name = "DeleteDate")]
        public DateTime? DeleteDate
        {
            get { return _deleteDate; }
            set
            {
                var original = _deleteDate;
                this._deleteDate = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteDate", original, this._deleteDate);
                    OnMappingPropertyChanged("DeleteDate", original, this._deleteDate); 
                }
            }
        } 

        /// <summary>
        /// UpdateUser and UpdateDate are not refreshed automatically when other properties change.
        /// Each one changes only when its own setter is called.
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var original = _updateUser;
                this._updateUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("UpdateUser", original, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", original, this._updateUser); 
                }
            }
        } 

        /// <summary>
        /// Stored as given. Callers that track edits must set this together with UpdateUser, since
        /// neither setter touches the other.
        /// </summary>
        [ColumnMapping(Name = "UpdateDate")]
        public DateTime? UpdateDate
        {
            get { return _updateDate; }
            set
            {
                var original = _updateDate;
                this._updateDate = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("UpdateDate", original, this._updateDate);
                    OnMappingPropertyChanged("UpdateDate", original, this._updateDate); 
                }
            }
        } 

        /// <summary>
        /// PhoneVerify and EmailVerify are independent bool? flags. Null, false and true are three
        /// distinct states, and moving between any two of them counts as a change.
        /// </summary>
        [ColumnMapping(Name = "PhoneVerify")]
        public bool? PhoneVerify
        {
            get { return _phoneVerify; }
            set
            {
                var original = _phoneVerify;
                this._phoneVerify = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("PhoneVerify", original, this._phoneVerify);
                    OnMappingPropertyChanged("PhoneVerify", original, this._phoneVerify); 
                }
            }
        } 

        /// <summary>
        /// Stored as given, following the same three-state change rule as PhoneVerify.
        /// </summary>
        [ColumnMapping(Name = "EmailVerify")]
        public bool? EmailVerify
        {
            get { return _emailVerify; }
            set
            {
                var original = _emailVerify;
                this._emailVerify = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("EmailVerify", original, this._emailVerify);
                    OnMappingPropertyChanged("EmailVerify", original, this._emailVerify); 
                }
            }
        } 

        /// <summary>
        /// The three VipDiscountNeed flags are set separately from PhoneVerify and EmailVerify. No
        /// setter here keeps them consistent with one another.
        /// </summary>
        [ColumnMapping(Name = "VipDiscountNeedPhoneVerify")]
        public bool? VipDiscountNeedPhoneVerify
        {
            get { return _vipDiscountNeedPhoneVerify; }
            set
            {
                var original = _vipDiscountNeedPhoneVerify;
                this._vipDiscountNeedPhoneVerify = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("VipDiscountNeedPhoneVerify", original, this._vipDiscountNeedPhoneVerify);
                    OnMappingPropertyChanged("VipDiscountNeedPhoneVerify", original, this._vipDiscountNeedPhoneVerify); 
                }
            }
        } 

        /// <summary>
        /// Stored as given. False over true fires both events, and true over true fires none.
        /// </summary>
        [ColumnMapping(Name = "VipDiscountNeedEmailVerify")]
        public bool? VipDiscountNeedEmailVerify
        {
            get { return _vipDiscountNeedEmailVerify; }
            set
            {
                var original = _vipDiscountNeedEmailVerify;
                this._vipDiscountNeedEmailVerify = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("VipDiscountNeedEmailVerify", original, this._vipDiscountNeedEmailVerify);
                    OnMappingPropertyChanged("VipDiscountNeedEmailVerify", original, this._vipDiscountNeedEmailVerify); 
                }
            }
        } 

        /// <summary>
        /// Last mapped column. It follows the same bool? pattern, with null always raising both
        /// events.
        /// </summary>
        [ColumnMapping(Name = "VipDiscountNeedTrueName")]
        public bool? VipDiscountNeedTrueName
        {
            get { return _vipDiscountNeedTrueName; }
            set
            {
                var original = _vipDiscountNeedTrueName;
                this._vipDiscountNeedTrueName = value;
                // Both events fire only after the field has been assigned, so a handler reading
                // the property sees the new value.
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("VipDiscountNeedTrueName", original, this._vipDiscountNeedTrueName);
                    OnMappingPropertyChanged("VipDiscountNeedTrueName", original, this._vipDiscountNeedTrueName); 
                }
            }
        } 
        #endregion
    } 
} 
