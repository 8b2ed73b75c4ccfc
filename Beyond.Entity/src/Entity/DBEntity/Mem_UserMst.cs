/*
 * Holds one row of the Mem_UserMst member table as a BaseEntity subclass, with one nullable
 * property per column, each backed by a private field. Every setter follows the same sequence. It
 * remembers the stored value, then stores the new one, passing most strings through SubStr with a
 * length chosen per column. It returns early only when the incoming value is non-null and equal to
 * the previous one. Otherwise it passes the column name, the old value and the stored value to the
 * inherited OnPropertyChanged and, for every property except UserID, to OnMappingPropertyChanged.
 * The properties share no state, so they can be set in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The TableMapping attribute names Mem_UserMst as the table and UserID as its primary key. Its
    /// DefaultOrderBy text is " UserID Desc", leading space included, so wherever the framework
    /// applies it, rows come back by descending UserID.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Mem_UserMst", PrimaryKey = "UserID", DefaultOrderBy = " UserID Desc")]
    public class Mem_UserMst : BaseEntity
    {
        #region Model
        /// <summary>
        /// All backing fields are nullable value types or strings, so null means the column has no
        /// value set. They are written only by the setters below. Each setter assigns the field
        /// before deciding whether to notify, so the field always holds the last assigned value,
        /// even when no notification was raised.
        /// </summary>
        private int? _userID;
        private Guid? _userGuid;
        private string _eXID;
        private string _userCode;
        private string _eMail;
        private string _trueName;
        private string _password;
        private string _passCode;
        private string _payPassword;
        private string _payPassCode;
        private short? _statusFlag;
        private decimal? _refundAmount;
        private decimal? _unRefundAmount;
        private int? _loginTimes;
        private DateTime? _lastLoginTime;
        private DateTime? _regTime;
        private string _regIp;
        private string _regAllIp;
        private string _comFrom;
        private short? _regType;
        private string _userSofeKey;
        private bool? _activeFlag;
        private bool? _punishFlag;
        private int? _inviteUserID;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private bool? _isInternal;
        private int? _salesStaff;
        private int? _verification;
        private int? _sourceFlag;
        private bool? _isAgent;
        private int? _platformID;
        private string _platformUserNamePrefix;
        private bool? _isAgentPrint;
        private bool? _isQuickTurn;
        private int? _agentLine;
        private int? _isGuideAdress;
        private int? _isGuideMyParcel;
        private int? _isGuidePersonal;
        private int? _isGuideMyWarehouse;
        private int? _isGuideMyAccount;
        private string _weiXinToken;
        private int? _memCategeoryID;
        private byte? _vipId;
        private bool? _autoPayTax;
        private int? _warehouseID;
        private int? _gradeID;
        private string _shortName;
        private string _fullName;
        private string _newUserCode;
        private string _countryOfDestinationCode;
        private string _logonMode;
        private string _settlementMode;
        private decimal? _earnestMoney;
        private string _pricingModel;
        private string _secondCatagory;
        private string _fromSiteCode;
        private string _feePayer;
        private bool? _isSBQuickTurn;
        private int? _childUserOrderRight;
        private int? _childUserLogisticsRelationMemberID;
        /// <summary>
        /// UserID is the only column declared AutoIncrement, matching the primary key named on the
        /// class. Its setter is also the only one that skips OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "UserID", AutoIncrement = true)]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                // The previous value is captured before the overwrite so that both the old and the
                // new value can be handed to the change hooks.
                var oldValue = _userID;
                _userID = value;
                // The early return sits after the assignment, so an equal value is still stored,
                // only without notification. A null input never takes this return. Setting null
                // when the field is already null still calls OnPropertyChanged with (null, null).
                if (value != null && value.Equals(oldValue)) return;

                // This setter makes a single hook call. Every other setter in the class follows
                // this call with OnMappingPropertyChanged using the same arguments.
                OnPropertyChanged("UserID", oldValue, _userID);
            }
        }
        /// <summary>
        /// Guid? equality compares the full 128-bit value, so assigning a different Guid instance
        /// that holds the same value counts as unchanged and returns early.
        /// </summary>
        [ColumnMapping(Name = "UserGuid")]
        public Guid? UserGuid
        {
            get { return _userGuid; }
            set
            {
                var oldValue = _userGuid;
                _userGuid = value;
                // Same rule as the other setters. Only a non-null value equal to the old one
                // suppresses the hooks, so a change to or from null always notifies.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserGuid", oldValue, _userGuid);
                // OnMappingPropertyChanged is called right after OnPropertyChanged with identical
                // arguments. Every property below UserID repeats this pair in this order.
                OnMappingPropertyChanged("UserGuid", oldValue, _userGuid);
            }
        }
        /// <summary>
        /// EXID is stored through SubStr with a length of 30. String columns each carry their own
        /// length argument.
        /// </summary>
        [ColumnMapping(Name = "EXID")]
        public string EXID
        {
            get { return _eXID; }
            set
            {
                var oldValue = _eXID;
                // The field receives the SubStr result, not the raw value. The old value reported
                // to the hooks is therefore whatever SubStr returned on the previous assignment.
                _eXID = value.SubStr(30);
                // The comparison uses the caller's raw value, not the stored SubStr result. If
                // SubStr returns a different string than it was given, assigning the same input
                // twice never matches the stored field. The hooks then fire on every such
                // assignment.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("EXID", oldValue, _eXID);
                OnMappingPropertyChanged("EXID", oldValue, _eXID);
            }
        }
        /// <summary>
        /// UserCode uses a SubStr length of 12, two more than NewUserCode further down.
        /// </summary>
        [ColumnMapping(Name = "UserCode")]
        public string UserCode
        {
            get { return _userCode; }
            set
            {
                var oldValue = _userCode;
                _userCode = value.SubStr(12);
                // string.Equals is ordinal and case-sensitive. Changing only letter case, for
                // example from "ab12" to "AB12", counts as a change and raises both hooks.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserCode", oldValue, _userCode);
                OnMappingPropertyChanged("UserCode", oldValue, _userCode);
            }
        }
        /// <summary>
        /// EMail allows a SubStr length of 80. No format check is made here, so any string is
        /// accepted.
        /// </summary>
        [ColumnMapping(Name = "EMail")]
        public string EMail
        {
            get { return _eMail; }
            set
            {
                var oldValue = _eMail;
                _eMail = value.SubStr(80);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("EMail", oldValue, _eMail);
                OnMappingPropertyChanged("EMail", oldValue, _eMail);
            }
        }
        /// <summary>
        /// TrueName is passed through SubStr(10), one of the smallest lengths among the text
        /// columns.
        /// </summary>
        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
            get { return _trueName; }
            set
            {
                var oldValue = _trueName;
                _trueName = value.SubStr(10);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("TrueName", oldValue, _trueName);
                OnMappingPropertyChanged("TrueName", oldValue, _trueName);
            }
        }
        /// <summary>
        /// Password is passed through SubStr with a length of 32, the same as PayPassword.
        /// </summary>
        [ColumnMapping(Name = "Password")]
        public string Password
        {
            get { return _password; }
            set
            {
                var oldValue = _password;
                // The setter applies nothing but SubStr to the incoming text. Whatever the caller
                // supplies is what gets stored, and both the old and new text are passed to the
                // two hooks.
                _password = value.SubStr(32);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("Password", oldValue, _password);
                OnMappingPropertyChanged("Password", oldValue, _password);
            }
        }
        /// <summary>
        /// PassCode uses SubStr(4), the shortest length in the class, shared only with PayPassCode.
        /// </summary>
        [ColumnMapping(Name = "PassCode")]
        public string PassCode
        {
            get { return _passCode; }
            set
            {
                var oldValue = _passCode;
                _passCode = value.SubStr(4);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PassCode", oldValue, _passCode);
                OnMappingPropertyChanged("PassCode", oldValue, _passCode);
            }
        }
        /// <summary>
        /// PayPassword mirrors Password: length 32, same compare-then-notify sequence, kept in its
        /// own independent field.
        /// </summary>
        [ColumnMapping(Name = "PayPassword")]
        public string PayPassword
        {
            get { return _payPassword; }
            set
            {
                var oldValue = _payPassword;
                _payPassword = value.SubStr(32);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PayPassword", oldValue, _payPassword);
                OnMappingPropertyChanged("PayPassword", oldValue, _payPassword);
            }
        }
        /// <summary>
        /// PayPassCode pairs with PassCode at length 4. Setting one never changes the other.
        /// </summary>
        [ColumnMapping(Name = "PayPassCode")]
        public string PayPassCode
        {
            get { return _payPassCode; }
            set
            {
                var oldValue = _payPassCode;
                _payPassCode = value.SubStr(4);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PayPassCode", oldValue, _payPassCode);
                OnMappingPropertyChanged("PayPassCode", oldValue, _payPassCode);
            }
        }
        /// <summary>
        /// short? compares by numeric value. Assigning the number already held returns early, while
        /// moving between a number and null always notifies.
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
                _statusFlag = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
            }
        }
        /// <summary>
        /// decimal.Equals ignores scale. If 1.5m is stored and 1.50m is assigned, the check returns
        /// early, so the field now holds 1.50 but no hook is called.
        /// </summary>
        [ColumnMapping(Name = "RefundAmount")]
        public decimal? RefundAmount
        {
            get { return _refundAmount; }
            set
            {
                var oldValue = _refundAmount;
                _refundAmount = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RefundAmount", oldValue, _refundAmount);
                OnMappingPropertyChanged("RefundAmount", oldValue, _refundAmount);
            }
        }
        /// <summary>
        /// UnRefundAmount uses the same scale-insensitive decimal comparison as RefundAmount.
        /// Neither setter reads or adjusts the other amount.
        /// </summary>
        [ColumnMapping(Name = "UnRefundAmount")]
        public decimal? UnRefundAmount
        {
            get { return _unRefundAmount; }
            set
            {
                var oldValue = _unRefundAmount;
                _unRefundAmount = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UnRefundAmount", oldValue, _unRefundAmount);
                OnMappingPropertyChanged("UnRefundAmount", oldValue, _unRefundAmount);
            }
        }
        /// <summary>
        /// LoginTimes is stored exactly as given. Nothing here increments it or rejects zero or
        /// negative numbers, so counting is left to callers.
        /// </summary>
        [ColumnMapping(Name = "LoginTimes")]
        public int? LoginTimes
        {
            get { return _loginTimes; }
            set
            {
                var oldValue = _loginTimes;
                _loginTimes = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("LoginTimes", oldValue, _loginTimes);
                OnMappingPropertyChanged("LoginTimes", oldValue, _loginTimes);
            }
        }
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind. Replacing a Local time with the
        /// same ticks marked Utc therefore changes the field silently, without a hook call.
        /// </summary>
        [ColumnMapping(Name = "LastLoginTime")]
        public DateTime? LastLoginTime
        {
            get { return _lastLoginTime; }
            set
            {
                var oldValue = _lastLoginTime;
                _lastLoginTime = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("LastLoginTime", oldValue, _lastLoginTime);
                OnMappingPropertyChanged("LastLoginTime", oldValue, _lastLoginTime);
            }
        }
        /// <summary>
        /// RegTime follows the same tick-only comparison as LastLoginTime. Two values differing
        /// only in Kind are treated as equal.
        /// </summary>
        [ColumnMapping(Name = "RegTime")]
        public DateTime? RegTime
        {
            get { return _regTime; }
            set
            {
                var oldValue = _regTime;
                _regTime = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RegTime", oldValue, _regTime);
                OnMappingPropertyChanged("RegTime", oldValue, _regTime);
            }
        }
        [ColumnMapping(Name = "RegIp")]
        public string RegIp
        {
            get { return _regIp; }
            set
            {
                var oldValue = _regIp;
                _regIp = value.SubStr(15);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RegIp", oldValue, _regIp);
                OnMappingPropertyChanged("RegIp", oldValue, _regIp);
            }
        }
        /// <summary>
        /// RegAllIp allows 65 characters through SubStr, more than four times RegIp's length.
        /// </summary>
        [ColumnMapping(Name = "RegAllIp")]
        public string RegAllIp
        {
            get { return _regAllIp; }
            set
            {
                var oldValue = _regAllIp;
                _regAllIp = value.SubStr(65);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RegAllIp", oldValue, _regAllIp);
                OnMappingPropertyChanged("RegAllIp", oldValue, _regAllIp);
            }
        }
        /// <summary>
        /// ComFrom is one of three columns with the largest SubStr length in the class, 200,
        /// together with ShortName and FullName.
        /// </summary>
        [ColumnMapping(Name = "ComFrom")]
        public string ComFrom
        {
            get { return _comFrom; }
            set
            {
                var oldValue = _comFrom;
                _comFrom = value.SubStr(200);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ComFrom", oldValue, _comFrom);
                OnMappingPropertyChanged("ComFrom", oldValue, _comFrom);
            }
        }
        /// <summary>
        /// RegType is a short? like StatusFlag and is compared numerically in the same way.
        /// </summary>
        [ColumnMapping(Name = "RegType")]
        public short? RegType
        {
            get { return _regType; }
            set
            {
                var oldValue = _regType;
                _regType = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RegType", oldValue, _regType);
                OnMappingPropertyChanged("RegType", oldValue, _regType);
            }
        }
        /// <summary>
        /// UserSofeKey is passed through SubStr(50). Its name is used as it stands in both the
        /// column mapping and the hook calls.
        /// </summary>
        [ColumnMapping(Name = "UserSofeKey")]
        public string UserSofeKey
        {
            get { return _userSofeKey; }
            set
            {
                var oldValue = _userSofeKey;
                _userSofeKey = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserSofeKey", oldValue, _userSofeKey);
                OnMappingPropertyChanged("UserSofeKey", oldValue, _userSofeKey);
            }
        }
        /// <summary>
        /// bool? has three states. Going from null to false or from false to null notifies, and
        /// only reassigning the same true or false returns early.
        /// </summary>
        [ColumnMapping(Name = "ActiveFlag")]
        public bool? ActiveFlag
        {
            get { return _activeFlag; }
            set
            {
                var oldValue = _activeFlag;
                _activeFlag = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ActiveFlag", oldValue, _activeFlag);
                OnMappingPropertyChanged("ActiveFlag", oldValue, _activeFlag);
            }
        }
        /// <summary>
        /// PunishFlag is a separate bool? from ActiveFlag. The two setters never read each other's
        /// field.
        /// </summary>
        [ColumnMapping(Name = "PunishFlag")]
        public bool? PunishFlag
        {
            get { return _punishFlag; }
            set
            {
                var oldValue = _punishFlag;
                _punishFlag = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PunishFlag", oldValue, _punishFlag);
                OnMappingPropertyChanged("PunishFlag", oldValue, _punishFlag);
            }
        }
        /// <summary>
        /// InviteUserID is a plain int?. The setter stores any value, including zero or negatives,
        /// without looking anything up.
        /// </summary>
        [ColumnMapping(Name = "InviteUserID")]
        public int? InviteUserID
        {
            get { return _inviteUserID; }
            set
            {
                var oldValue = _inviteUserID;
                _inviteUserID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("InviteUserID", oldValue, _inviteUserID);
                OnMappingPropertyChanged("InviteUserID", oldValue, _inviteUserID);
            }
        }
        /// <summary>
        /// DeleteUser and DeleteTime have independent setters. Assigning one leaves the other
        /// unchanged, so a caller wanting both columns updated must set each.
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
            }
        }
        /// <summary>
        /// DeleteTime uses the tick-only DateTime comparison, so a value that differs only in Kind
        /// is stored without notification.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
            }
        }
        /// <summary>
        /// IsInternal is a three-state bool? with the same null handling as ActiveFlag.
        /// </summary>
        [ColumnMapping(Name = "IsInternal")]
        public bool? IsInternal
        {
            get { return _isInternal; }
            set
            {
                var oldValue = _isInternal;
                _isInternal = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsInternal", oldValue, _isInternal);
                OnMappingPropertyChanged("IsInternal", oldValue, _isInternal);
            }
        }
        /// <summary>
        /// SalesStaff holds an int? and is compared numerically, with no range check.
        /// </summary>
        [ColumnMapping(Name = "SalesStaff")]
        public int? SalesStaff
        {
            get { return _salesStaff; }
            set
            {
                var oldValue = _salesStaff;
                _salesStaff = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("SalesStaff", oldValue, _salesStaff);
                OnMappingPropertyChanged("SalesStaff", oldValue, _salesStaff);
            }
        }
        /// <summary>
        /// Verification is an int? rather than a bool?, so any integer is accepted and compared by
        /// value.
        /// </summary>
        [ColumnMapping(Name = "Verification")]
        public int? Verification
        {
            get { return _verification; }
            set
            {
                var oldValue = _verification;
                _verification = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("Verification", oldValue, _verification);
                OnMappingPropertyChanged("Verification", oldValue, _verification);
            }
        }
        /// <summary>
        /// SourceFlag is likewise an int?, despite the Flag suffix, unlike the bool? ActiveFlag and
        /// PunishFlag.
        /// </summary>
        [ColumnMapping(Name = "SourceFlag")]
        public int? SourceFlag
        {
            get { return _sourceFlag; }
            set
            {
                var oldValue = _sourceFlag;
                _sourceFlag = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("SourceFlag", oldValue, _sourceFlag);
                OnMappingPropertyChanged("SourceFlag", oldValue, _sourceFlag);
            }
        }
        /// <summary>
        /// IsAgent is a bool? and is independent of IsAgentPrint and AgentLine. No setter here
        /// keeps those columns in step.
        /// </summary>
        [ColumnMapping(Name = "IsAgent")]
        public bool? IsAgent
        {
            get { return _isAgent; }
            set
            {
                var oldValue = _isAgent;
                _isAgent = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsAgent", oldValue, _isAgent);
                OnMappingPropertyChanged("IsAgent", oldValue, _isAgent);
            }
        }
        /// <summary>
        /// PlatformID is paired in name with PlatformUserNamePrefix, but the two setters are
        /// unrelated and neither validates the other.
        /// </summary>
        [ColumnMapping(Name = "PlatformID")]
        public int? PlatformID
        {
            get { return _platformID; }
            set
            {
                var oldValue = _platformID;
                _platformID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PlatformID", oldValue, _platformID);
                OnMappingPropertyChanged("PlatformID", oldValue, _platformID);
            }
        }
        /// <summary>
        /// PlatformUserNamePrefix is limited through SubStr(20).
        /// </summary>
        [ColumnMapping(Name = "PlatformUserNamePrefix")]
        public string PlatformUserNamePrefix
        {
            get { return _platformUserNamePrefix; }
            set
            {
                var oldValue = _platformUserNamePrefix;
                _platformUserNamePrefix = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PlatformUserNamePrefix", oldValue, _platformUserNamePrefix);
                OnMappingPropertyChanged("PlatformUserNamePrefix", oldValue, _platformUserNamePrefix);
            }
        }
        /// <summary>
        /// IsAgentPrint is a separate bool?, set and notified on its own.
        /// </summary>
        [ColumnMapping(Name = "IsAgentPrint")]
        public bool? IsAgentPrint
        {
            get { return _isAgentPrint; }
            set
            {
                var oldValue = _isAgentPrint;
                _isAgentPrint = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsAgentPrint", oldValue, _isAgentPrint);
                OnMappingPropertyChanged("IsAgentPrint", oldValue, _isAgentPrint);
            }
        }
        /// <summary>
        /// IsQuickTurn is a bool? stored independently of IsSBQuickTurn further down.
        /// </summary>
        [ColumnMapping(Name = "IsQuickTurn")]
        public bool? IsQuickTurn
        {
            get { return _isQuickTurn; }
            set
            {
                var oldValue = _isQuickTurn;
                _isQuickTurn = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
                OnMappingPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
            }
        }
        /// <summary>
        /// AgentLine is an int? with plain numeric comparison.
        /// </summary>
        [ColumnMapping(Name = "AgentLine")]
        public int? AgentLine
        {
            get { return _agentLine; }
            set
            {
                var oldValue = _agentLine;
                _agentLine = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("AgentLine", oldValue, _agentLine);
                OnMappingPropertyChanged("AgentLine", oldValue, _agentLine);
            }
        }
        /// <summary>
        /// The IsGuide columns are int?, not bool?, so any integer is stored and compared by value.
        /// The column name is spelled IsGuideAdress in both the mapping and the hook calls.
        /// </summary>
        [ColumnMapping(Name = "IsGuideAdress")]
        public int? IsGuideAdress
        {
            get { return _isGuideAdress; }
            set
            {
                var oldValue = _isGuideAdress;
                _isGuideAdress = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsGuideAdress", oldValue, _isGuideAdress);
                OnMappingPropertyChanged("IsGuideAdress", oldValue, _isGuideAdress);
            }
        }
        /// <summary>
        /// IsGuideMyParcel follows the same int? handling as IsGuideAdress.
        /// </summary>
        [ColumnMapping(Name = "IsGuideMyParcel")]
        public int? IsGuideMyParcel
        {
            get { return _isGuideMyParcel; }
            set
            {
                var oldValue = _isGuideMyParcel;
                _isGuideMyParcel = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsGuideMyParcel", oldValue, _isGuideMyParcel);
                OnMappingPropertyChanged("IsGuideMyParcel", oldValue, _isGuideMyParcel);
            }
        }
        /// <summary>
        /// IsGuidePersonal is another int? guide column, compared numerically.
        /// </summary>
        [ColumnMapping(Name = "IsGuidePersonal")]
        public int? IsGuidePersonal
        {
            get { return _isGuidePersonal; }
            set
            {
                var oldValue = _isGuidePersonal;
                _isGuidePersonal = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsGuidePersonal", oldValue, _isGuidePersonal);
                OnMappingPropertyChanged("IsGuidePersonal", oldValue, _isGuidePersonal);
            }
        }
        /// <summary>
        /// IsGuideMyWarehouse has no connection to WarehouseID in this class. It is a separate int?
        /// column.
        /// </summary>
        [ColumnMapping(Name = "IsGuideMyWarehouse")]
        public int? IsGuideMyWarehouse
        {
            get { return _isGuideMyWarehouse; }
            set
            {
                var oldValue = _isGuideMyWarehouse;
                _isGuideMyWarehouse = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsGuideMyWarehouse", oldValue, _isGuideMyWarehouse);
                OnMappingPropertyChanged("IsGuideMyWarehouse", oldValue, _isGuideMyWarehouse);
            }
        }
        /// <summary>
        /// IsGuideMyAccount is the last of the five int? guide columns, all handled identically.
        /// </summary>
        [ColumnMapping(Name = "IsGuideMyAccount")]
        public int? IsGuideMyAccount
        {
            get { return _isGuideMyAccount; }
            set
            {
                var oldValue = _isGuideMyAccount;
                _isGuideMyAccount = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsGuideMyAccount", oldValue, _isGuideMyAccount);
                OnMappingPropertyChanged("IsGuideMyAccount", oldValue, _isGuideMyAccount);
            }
        }
        /// <summary>
        /// WeiXinToken is passed through SubStr(100), the same length as FromSiteCode.
        /// </summary>
        [ColumnMapping(Name = "WeiXinToken")]
        public string WeiXinToken
        {
            get { return _weiXinToken; }
            set
            {
                var oldValue = _weiXinToken;
                _weiXinToken = value.SubStr(100);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("WeiXinToken", oldValue, _weiXinToken);
                OnMappingPropertyChanged("WeiXinToken", oldValue, _weiXinToken);
            }
        }
        /// <summary>
        /// MemCategeoryID keeps its name as written, in both the mapping attribute and the hook
        /// calls.
        /// </summary>
        [ColumnMapping(Name = "MemCategeoryID")]
        public int? MemCategeoryID
        {
            get { return _memCategeoryID; }
            set
            {
                var oldValue = _memCategeoryID;
                _memCategeoryID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("MemCategeoryID", oldValue, _memCategeoryID);
                OnMappingPropertyChanged("MemCategeoryID", oldValue, _memCategeoryID);
            }
        }
        /// <summary>
        /// byte? only holds 0 to 255. An int cast to byte before reaching this setter wraps in an
        /// unchecked context and throws OverflowException in a checked one.
        /// </summary>
        [ColumnMapping(Name = "VipId")]
        public byte? VipId
        {
            get { return _vipId; }
            set
            {
                var oldValue = _vipId;
                _vipId = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("VipId", oldValue, _vipId);
                OnMappingPropertyChanged("VipId", oldValue, _vipId);
            }
        }
        /// <summary>
        /// AutoPayTax is a bool? with the usual three-state comparison.
        /// </summary>
        [ColumnMapping(Name = "AutoPayTax")]
        public bool? AutoPayTax
        {
            get { return _autoPayTax; }
            set
            {
                var oldValue = _autoPayTax;
                _autoPayTax = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("AutoPayTax", oldValue, _autoPayTax);
                OnMappingPropertyChanged("AutoPayTax", oldValue, _autoPayTax);
            }
        }
        /// <summary>
        /// WarehouseID is an int?, compared numerically and stored without a range check.
        /// </summary>
        [ColumnMapping(Name = "WarehouseID")]
        public int? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var oldValue = _warehouseID;
                _warehouseID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
            }
        }
        /// <summary>
        /// GradeID is an int? and is independent of VipId and MemCategeoryID.
        /// </summary>
        [ColumnMapping(Name = "GradeID")]
        public int? GradeID
        {
            get { return _gradeID; }
            set
            {
                var oldValue = _gradeID;
                _gradeID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("GradeID", oldValue, _gradeID);
                OnMappingPropertyChanged("GradeID", oldValue, _gradeID);
            }
        }
        /// <summary>
        /// ShortName allows 200 characters through SubStr, the same as FullName and ComFrom.
        /// </summary>
        [ColumnMapping(Name = "ShortName")]
        public string ShortName
        {
            get { return _shortName; }
            set
            {
                var oldValue = _shortName;
                _shortName = value.SubStr(200);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ShortName", oldValue, _shortName);
                OnMappingPropertyChanged("ShortName", oldValue, _shortName);
            }
        }
        /// <summary>
        /// FullName is independent of ShortName. Setting one does not derive or truncate the other.
        /// </summary>
        [ColumnMapping(Name = "FullName")]
        public string FullName
        {
            get { return _fullName; }
            set
            {
                var oldValue = _fullName;
                _fullName = value.SubStr(200);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("FullName", oldValue, _fullName);
                OnMappingPropertyChanged("FullName", oldValue, _fullName);
            }
        }
        /// <summary>
        /// NewUserCode uses SubStr(10), two fewer characters than UserCode's 12. The two setters do
        /// not copy values between them.
        /// </summary>
        [ColumnMapping(Name = "NewUserCode")]
        public string NewUserCode
        {
            get { return _newUserCode; }
            set
            {
                var oldValue = _newUserCode;
                _newUserCode = value.SubStr(10);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("NewUserCode", oldValue, _newUserCode);
                OnMappingPropertyChanged("NewUserCode", oldValue, _newUserCode);
            }
        }
        /// <summary>
        /// CountryOfDestinationCode is limited to 10 characters through SubStr.
        /// </summary>
        [ColumnMapping(Name = "CountryOfDestinationCode")]
        public string CountryOfDestinationCode
        {
            get { return _countryOfDestinationCode; }
            set
            {
                var oldValue = _countryOfDestinationCode;
                _countryOfDestinationCode = value.SubStr(10);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CountryOfDestinationCode", oldValue, _countryOfDestinationCode);
                OnMappingPropertyChanged("CountryOfDestinationCode", oldValue, _countryOfDestinationCode);
            }
        }
        /// <summary>
        /// LogonMode is one of only two string columns, with FeePayer, whose setter skips SubStr.
        /// </summary>
        [ColumnMapping(Name = "LogonMode")]
        public string LogonMode
        {
            get { return _logonMode; }
            set
            {
                var oldValue = _logonMode;
                // The raw value is stored, so text of any length is kept as given. The stored
                // value is the same one the equality check compares against.
                _logonMode = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("LogonMode", oldValue, _logonMode);
                OnMappingPropertyChanged("LogonMode", oldValue, _logonMode);
            }
        }
        /// <summary>
        /// SettlementMode uses SubStr(20), like PricingModel and SecondCatagory.
        /// </summary>
        [ColumnMapping(Name = "SettlementMode")]
        public string SettlementMode
        {
            get { return _settlementMode; }
            set
            {
                var oldValue = _settlementMode;
                _settlementMode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("SettlementMode", oldValue, _settlementMode);
                OnMappingPropertyChanged("SettlementMode", oldValue, _settlementMode);
            }
        }
        /// <summary>
        /// EarnestMoney is a decimal? with the same scale-insensitive comparison as the refund
        /// amounts. Assigning 100.00 over 100 is stored silently.
        /// </summary>
        [ColumnMapping(Name = "EarnestMoney")]
        public decimal? EarnestMoney
        {
            get { return _earnestMoney; }
            set
            {
                var oldValue = _earnestMoney;
                _earnestMoney = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("EarnestMoney", oldValue, _earnestMoney);
                OnMappingPropertyChanged("EarnestMoney", oldValue, _earnestMoney);
            }
        }
        /// <summary>
        /// PricingModel is limited through SubStr(20).
        /// </summary>
        [ColumnMapping(Name = "PricingModel")]
        public string PricingModel
        {
            get { return _pricingModel; }
            set
            {
                var oldValue = _pricingModel;
                _pricingModel = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PricingModel", oldValue, _pricingModel);
                OnMappingPropertyChanged("PricingModel", oldValue, _pricingModel);
            }
        }
        /// <summary>
        /// SecondCatagory is limited through SubStr(20). Its spelling is used as it stands in the
        /// mapping.
        /// </summary>
        [ColumnMapping(Name = "SecondCatagory")]
        public string SecondCatagory
        {
            get { return _secondCatagory; }
            set
            {
                var oldValue = _secondCatagory;
                _secondCatagory = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("SecondCatagory", oldValue, _secondCatagory);
                OnMappingPropertyChanged("SecondCatagory", oldValue, _secondCatagory);
            }
        }
        /// <summary>
        /// FromSiteCode allows 100 characters through SubStr.
        /// </summary>
        [ColumnMapping(Name = "FromSiteCode")]
        public string FromSiteCode
        {
            get { return _fromSiteCode; }
            set
            {
                var oldValue = _fromSiteCode;
                _fromSiteCode = value.SubStr(100);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("FromSiteCode", oldValue, _fromSiteCode);
                OnMappingPropertyChanged("FromSiteCode", oldValue, _fromSiteCode);
            }
        }
        /// <summary>
        /// FeePayer, like LogonMode, has no SubStr call.
        /// </summary>
        [ColumnMapping(Name = "FeePayer")]
        public string FeePayer
        {
            get { return _feePayer; }
            set
            {
                var oldValue = _feePayer;
                // The value is stored unchanged, so its length is not limited here.
                _feePayer = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("FeePayer", oldValue, _feePayer);
                OnMappingPropertyChanged("FeePayer", oldValue, _feePayer);
            }
        }
        /// <summary>
        /// IsSBQuickTurn is a bool? kept apart from IsQuickTurn. Setting either leaves the other
        /// untouched.
        /// </summary>
        [ColumnMapping(Name = "IsSBQuickTurn")]
        public bool? IsSBQuickTurn
        {
            get { return _isSBQuickTurn; }
            set
            {
                var oldValue = _isSBQuickTurn;
                _isSBQuickTurn = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsSBQuickTurn", oldValue, _isSBQuickTurn);
                OnMappingPropertyChanged("IsSBQuickTurn", oldValue, _isSBQuickTurn);
            }
        }
        /// <summary>
        /// 子账号订单权限：1 只看主账号的单，2 主账号和自己的单
        /// </summary>
        [ColumnMapping(Name = "ChildUserOrderRight")]
        public int? ChildUserOrderRight
        {
            // The setter does not restrict the value to the two listed codes. Any int, or null, is
            // stored and compared numerically.
            get { return _childUserOrderRight; }
            set
            {
                var oldValue = _childUserOrderRight;
                _childUserOrderRight = value;
                // Changing from 1 to 2 notifies. Reassigning 2 over 2 returns early after storing
                // it again.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ChildUserOrderRight", oldValue, _childUserOrderRight);
                OnMappingPropertyChanged("ChildUserOrderRight", oldValue, _childUserOrderRight);
            }
        }
        /// <summary>
        /// 子账号所属主账号的会员ID
        /// </summary>
        [ColumnMapping(Name = "ChildUserLogisticsRelationMemberID")]
        public int? ChildUserLogisticsRelationMemberID
        {
            // This member ID is an int? with no link to this row's UserID. Any value, including
            // this row's own UserID, is stored without a lookup.
            get { return _childUserLogisticsRelationMemberID; }
            set
            {
                var oldValue = _childUserLogisticsRelationMemberID;
                _childUserLogisticsRelationMemberID = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ChildUserLogisticsRelationMemberID", oldValue, _childUserLogisticsRelationMemberID);
                // Like every other non-key property, this one reports the change through both
                // hooks with the column name, the previous value and the stored value.
                OnMappingPropertyChanged("ChildUserLogisticsRelationMemberID", oldValue, _childUserLogisticsRelationMemberID);
            }
        }
        #endregion Model
    }
}
