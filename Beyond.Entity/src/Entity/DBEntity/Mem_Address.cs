/*
 * Maps one row of the Mem_Address table to an entity holding contact details, area and country
 * data, identity-card fields, audit times and users, a default flag, a status flag and a CarryPort
 * number. Every setter captures the old field value, assigns the new one, and reports old and new
 * through OnPropertyChanged and OnMappingPropertyChanged. It skips both only when the new value is
 * non-null and equal to the old. String setters store CommonExt.SubStr output under a per-column
 * limit but compare the raw input. AddressID raises only OnPropertyChanged, and CarryPort, as a
 * plain int, has no null case.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// Serializable, with AddressID as primary key and AddressID descending as the default sort.
    /// </summary>
    [Serializable, TableMapping(Name="Mem_Address", PrimaryKey="AddressID", DefaultOrderBy=" AddressID Desc")]
    public class Mem_Address : BaseEntity
    {
        /// <summary>
        /// The backing fields hold values exactly as the setters left them; string fields hold the
        /// SubStr result, not the raw input.
        /// </summary>
        private string _addressInfo;
        private int? _addressID;
        private int? _areaID;
        private string _areaIDPath;
        private string _areaNamePath;
        private int? _countryID;
        private DateTime? _createTime;
        private int? _createUser;
        private int? _deleteUser;
        /// <summary>
        /// Nullable, so the flag has three states: true, false and unset.
        /// </summary>
        private bool? _defaultFlag;
        private DateTime? _deleteTime;
        private string _email;
        private string _iDCard;
        private string _iDCardFile;
        private string _iDCardFileOther;
        private int? _iDCardID;
        private int? _iDCardType;
        private string _iNTPhoneCode;
        private string _mobile;
        private string _postCode;
        /// <summary>
        /// StatusFlag is a short?, and its setter compares by widening both sides to int?.
        /// </summary>
        private short? _statusFlag;
        private string _tel;
        private string _trueName;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _userID;
        private int? _verification;
        private string _country;
        /// <summary>
        /// This is the only non-nullable field, so a new instance starts with CarryPort at 0.
        /// </summary>
        private int _carryPort;

        /// <summary>
        /// Marked AutoIncrement. The setter raises only OnPropertyChanged and never
        /// OnMappingPropertyChanged, so assigning the key is not reported through the mapping
        /// notification.
        /// </summary>
        [ColumnMapping(Name="AddressID", AutoIncrement=true)]
        public int? AddressID
        {
            get
            {
                return this._addressID;
            }
            set
            {
                int? addressID = this._addressID;
                this._addressID = value;
                // Same skip rule as the other setters: old 12 and new 12 raises nothing, while new
                // null always raises, even if the key was already null.
                if (!(value.HasValue && value.Equals(addressID)))
                {
                    // The old and new values are passed as object, and a null int? arrives as a
                    // null reference.
                    base.OnPropertyChanged("AddressID", addressID, this._addressID);
                }
            }
        }

        [ColumnMapping(Name="AddressInfo")]
        public string AddressInfo
        {
            get
            {
                return this._addressInfo;
            }
            set
            {
                string addressInfo = this._addressInfo;
                // 0xff is a limit of 255. The stored value is SubStr(value, 255), but the test
                // compares the raw value with the stored old one. Whenever SubStr returns
                // something other than its input, assigning that same input again raises both
                // notifications.
                this._addressInfo = CommonExt.SubStr(value, 0xff);
                // A null value always notifies, even over an existing null, because the skip needs
                // value != null.
                if (!((value != null) && value.Equals(addressInfo)))
                {
                    base.OnPropertyChanged("AddressInfo", addressInfo, this._addressInfo);
                    base.OnMappingPropertyChanged("AddressInfo", addressInfo, this._addressInfo);
                }
            }
        }

        [ColumnMapping(Name="AreaID")]
        public int? AreaID
        {
            get
            {
                return this._areaID;
            }
            set
            {
                int? areaID = this._areaID;
                this._areaID = value;
                // AreaID is kept apart from AreaIDPath and AreaNamePath. No setter here updates
                // the others, so callers keep the three consistent.
                if (!(value.HasValue && value.Equals(areaID)))
                {
                    base.OnPropertyChanged("AreaID", areaID, (object) this._areaID);
                    base.OnMappingPropertyChanged("AreaID", areaID, (object) this._areaID);
                }
            }
        }

        [ColumnMapping(Name="AreaIDPath")]
        public string AreaIDPath
        {
            get
            {
                return this._areaIDPath;
            }
            set
            {
                string areaIDPath = this._areaIDPath;
                // The ID path uses a limit of 50, half the 100 used for the name path.
                this._areaIDPath = CommonExt.SubStr(value, 50);
                if (!((value != null) && value.Equals(areaIDPath)))
                {
                    base.OnPropertyChanged("AreaIDPath", areaIDPath, this._areaIDPath);
                    base.OnMappingPropertyChanged("AreaIDPath", areaIDPath, this._areaIDPath);
                }
            }
        }

        [ColumnMapping(Name="AreaNamePath")]
        public string AreaNamePath
        {
            get
            {
                return this._areaNamePath;
            }
            set
            {
                string areaNamePath = this._areaNamePath;
                this._areaNamePath = CommonExt.SubStr(value, 100);
                if (!((value != null) && value.Equals(areaNamePath)))
                {
                    base.OnPropertyChanged("AreaNamePath", areaNamePath, this._areaNamePath);
                    base.OnMappingPropertyChanged("AreaNamePath", areaNamePath, this._areaNamePath);
                }
            }
        }

        /// <summary>
        /// Mapped like the other columns but non-nullable, so there is no null case. Any differing
        /// int, including a change back to 0, raises both notifications.
        /// </summary>
        [ColumnMapping(Name="CarryPort")]
        public int CarryPort
        {
            get
            {
                return this._carryPort;
            }
            set
            {
                int carryPort = this._carryPort;
                this._carryPort = value;
                // This is plain int equality. On a fresh instance, assigning 0 raises nothing
                // because the field already holds 0, and assigning 3 then 3 raises only once.
                if (!value.Equals(carryPort))
                {
                    base.OnPropertyChanged("CarryPort", carryPort, this._carryPort);
                    base.OnMappingPropertyChanged("CarryPort", carryPort, this._carryPort);
                }
            }
        }

        [ColumnMapping(Name="Country")]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                string country = this._country;
                // The Country text and CountryID are separate columns, and neither setter touches
                // the other.
                this._country = CommonExt.SubStr(value, 50);
                if (!((value != null) && value.Equals(country)))
                {
                    base.OnPropertyChanged("Country", country, this._country);
                    base.OnMappingPropertyChanged("Country", country, this._country);
                }
            }
        }

        [ColumnMapping(Name="CountryID")]
        public int? CountryID
        {
            get
            {
                return this._countryID;
            }
            set
            {
                int? countryID = this._countryID;
                this._countryID = value;
                // Same int? rule as AreaID: old 4 and new 4 skips, while old 4 and new null raises
                // both.
                if (!(value.HasValue && value.Equals(countryID)))
                {
                    base.OnPropertyChanged("CountryID", countryID, (object) this._countryID);
                    base.OnMappingPropertyChanged("CountryID", countryID, (object) this._countryID);
                }
            }
        }

        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                DateTime? createTime = this._createTime;
                this._createTime = value;
                // Nullable DateTime equality compares the underlying DateTime values, so a
                // timestamp that differs by a single tick counts as a change.
                if (!(value.HasValue && value.Equals(createTime)))
                {
                    base.OnPropertyChanged("CreateTime", createTime, this._createTime);
                    base.OnMappingPropertyChanged("CreateTime", createTime, this._createTime);
                }
            }
        }

        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                int? createUser = this._createUser;
                this._createUser = value;
                // The create and update user ids are plain int? with no link to the time fields;
                // setting CreateUser leaves CreateTime untouched.
                if (!(value.HasValue && value.Equals(createUser)))
                {
                    base.OnPropertyChanged("CreateUser", createUser, (object) this._createUser);
                    base.OnMappingPropertyChanged("CreateUser", createUser, (object) this._createUser);
                }
            }
        }

        [ColumnMapping(Name="DefaultFlag")]
        public bool? DefaultFlag
        {
            get
            {
                return this._defaultFlag;
            }
            set
            {
                bool? defaultFlag = this._defaultFlag;
                this._defaultFlag = value;
                // Three-way compare: old false and new false raises nothing, old null and new
                // false raises both, and new null always raises both.
                if (!(value.HasValue && value.Equals(defaultFlag)))
                {
                    base.OnPropertyChanged("DefaultFlag", defaultFlag, (object) this._defaultFlag);
                    base.OnMappingPropertyChanged("DefaultFlag", defaultFlag, (object) this._defaultFlag);
                }
            }
        }

        [ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                DateTime? deleteTime = this._deleteTime;
                this._deleteTime = value;
                // DeleteTime, DeleteUser, StatusFlag and the create and update pairs are
                // independent setters. None assigns another, so callers set each one explicitly.
                if (!(value.HasValue && value.Equals(deleteTime)))
                {
                    base.OnPropertyChanged("DeleteTime", deleteTime, this._deleteTime);
                    base.OnMappingPropertyChanged("DeleteTime", deleteTime, this._deleteTime);
                }
            }
        }

        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                int? deleteUser = this._deleteUser;
                this._deleteUser = value;
                if (!(value.HasValue && value.Equals(deleteUser)))
                {
                    base.OnPropertyChanged("DeleteUser", deleteUser, (object) this._deleteUser);
                    base.OnMappingPropertyChanged("DeleteUser", deleteUser, (object) this._deleteUser);
                }
            }
        }

        [ColumnMapping(Name="Email")]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                string email = this._email;
                // Stores the SubStr(value, 80) result; the setter makes no format check.
                this._email = CommonExt.SubStr(value, 80);
                if (!((value != null) && value.Equals(email)))
                {
                    base.OnPropertyChanged("Email", email, this._email);
                    base.OnMappingPropertyChanged("Email", email, this._email);
                }
            }
        }

        [ColumnMapping(Name="IDCard")]
        public string IDCard
        {
            get
            {
                return this._iDCard;
            }
            set
            {
                string iDCard = this._iDCard;
                // The card number has a limit of 30. IDCardID and IDCardType are separate
                // integers, each set on its own.
                this._iDCard = CommonExt.SubStr(value, 30);
                if (!((value != null) && value.Equals(iDCard)))
                {
                    base.OnPropertyChanged("IDCard", iDCard, this._iDCard);
                    base.OnMappingPropertyChanged("IDCard", iDCard, this._iDCard);
                }
            }
        }

        [ColumnMapping(Name="IDCardFile")]
        public string IDCardFile
        {
            get
            {
                return this._iDCardFile;
            }
            set
            {
                string iDCardFile = this._iDCardFile;
                // Both file fields allow 400, the largest limit in this class.
                this._iDCardFile = CommonExt.SubStr(value, 400);
                // As with every string setter, a null value is passed to SubStr and whatever it
                // returns is stored. The notification is still raised because value is null.
                if (!((value != null) && value.Equals(iDCardFile)))
                {
                    base.OnPropertyChanged("IDCardFile", iDCardFile, this._iDCardFile);
                    base.OnMappingPropertyChanged("IDCardFile", iDCardFile, this._iDCardFile);
                }
            }
        }

        [ColumnMapping(Name="IDCardFileOther")]
        public string IDCardFileOther
        {
            get
            {
                return this._iDCardFileOther;
            }
            set
            {
                string iDCardFileOther = this._iDCardFileOther;
                this._iDCardFileOther = CommonExt.SubStr(value, 400);
                if (!((value != null) && value.Equals(iDCardFileOther)))
                {
                    base.OnPropertyChanged("IDCardFileOther", iDCardFileOther, this._iDCardFileOther);
                    base.OnMappingPropertyChanged("IDCardFileOther", iDCardFileOther, this._iDCardFileOther);
                }
            }
        }

        [ColumnMapping(Name="IDCardID")]
        public int? IDCardID
        {
            get
            {
                return this._iDCardID;
            }
            set
            {
                int? iDCardID = this._iDCardID;
                this._iDCardID = value;
                // IDCardID is stored as given, and nothing in the class checks it against IDCard.
                if (!(value.HasValue && value.Equals(iDCardID)))
                {
                    base.OnPropertyChanged("IDCardID", iDCardID, (object) this._iDCardID);
                    base.OnMappingPropertyChanged("IDCardID", iDCardID, (object) this._iDCardID);
                }
            }
        }

        [ColumnMapping(Name="IDCardType")]
        public int? IDCardType
        {
            get
            {
                return this._iDCardType;
            }
            set
            {
                int? iDCardType = this._iDCardType;
                this._iDCardType = value;
                // IDCardType is an unvalidated int?. For example, old 1 and new 2 raises both
                // notifications with 1 and 2.
                if (!(value.HasValue && value.Equals(iDCardType)))
                {
                    base.OnPropertyChanged("IDCardType", iDCardType, (object) this._iDCardType);
                    base.OnMappingPropertyChanged("IDCardType", iDCardType, (object) this._iDCardType);
                }
            }
        }

        [ColumnMapping(Name="INTPhoneCode")]
        public string INTPhoneCode
        {
            get
            {
                return this._iNTPhoneCode;
            }
            set
            {
                string intPhoneCode = this._iNTPhoneCode;
                // The international code takes up to 20 characters, the same as Tel, while Mobile
                // allows only 15.
                this._iNTPhoneCode = CommonExt.SubStr(value, 20);
                if (!((value != null) && value.Equals(intPhoneCode)))
                {
                    base.OnPropertyChanged("INTPhoneCode", intPhoneCode, this._iNTPhoneCode);
                    base.OnMappingPropertyChanged("INTPhoneCode", intPhoneCode, this._iNTPhoneCode);
                }
            }
        }

        [ColumnMapping(Name="Mobile")]
        public string Mobile
        {
            get
            {
                return this._mobile;
            }
            set
            {
                string mobile = this._mobile;
                this._mobile = CommonExt.SubStr(value, 15);
                if (!((value != null) && value.Equals(mobile)))
                {
                    base.OnPropertyChanged("Mobile", mobile, this._mobile);
                    base.OnMappingPropertyChanged("Mobile", mobile, this._mobile);
                }
            }
        }

        [ColumnMapping(Name="PostCode")]
        public string PostCode
        {
            get
            {
                return this._postCode;
            }
            set
            {
                string postCode = this._postCode;
                // PostCode has the smallest limit in the class, 10.
                this._postCode = CommonExt.SubStr(value, 10);
                if (!((value != null) && value.Equals(postCode)))
                {
                    base.OnPropertyChanged("PostCode", postCode, this._postCode);
                    base.OnMappingPropertyChanged("PostCode", postCode, this._postCode);
                }
            }
        }

        [ColumnMapping(Name="StatusFlag")]
        public short? StatusFlag
        {
            get
            {
                return this._statusFlag;
            }
            set
            {
                // The old value is read before assignment, so both notifications carry the
                // pre-change value.
                short? statusFlag = this._statusFlag;
                this._statusFlag = value;
                short? nullable = value;
                // Both sides are widened to int?, so null stays null and a value such as 3 becomes
                // 3; the comparison then uses the ints.
                int? nullable4 = (nullable.HasValue ? new int?((int) nullable.GetValueOrDefault()) : null);
                short? nullable2 = statusFlag;
                int? nullable3 = (nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : null);
                // The setter skips only when both widened values exist and are equal. Old 2 and
                // new 2 skips, old 2 and new 1 raises, and old null and new null raises because
                // HasValue is false. The net rule matches the other setters.
                if (!((nullable4.HasValue && (nullable3.HasValue && (nullable4.GetValueOrDefault() == nullable3.GetValueOrDefault()))) && (nullable4.HasValue == nullable3.HasValue)))
                {
                    base.OnPropertyChanged("StatusFlag", statusFlag, (object) this._statusFlag);
                    base.OnMappingPropertyChanged("StatusFlag", statusFlag, (object) this._statusFlag);
                }
            }
        }

        [ColumnMapping(Name="Tel")]
        public string Tel
        {
            get
            {
                return this._tel;
            }
            set
            {
                string tel = this._tel;
                // Tel shares the limit of 20 with INTPhoneCode, and nothing here joins the two.
                this._tel = CommonExt.SubStr(value, 20);
                if (!((value != null) && value.Equals(tel)))
                {
                    base.OnPropertyChanged("Tel", tel, this._tel);
                    base.OnMappingPropertyChanged("Tel", tel, this._tel);
                }
            }
        }

        [ColumnMapping(Name="TrueName")]
        public string TrueName
        {
            get
            {
                return this._trueName;
            }
            set
            {
                string trueName = this._trueName;
                this._trueName = CommonExt.SubStr(value, 30);
                if (!((value != null) && value.Equals(trueName)))
                {
                    base.OnPropertyChanged("TrueName", trueName, this._trueName);
                    // The notification carries the stored SubStr result as the new value, not the
                    // raw input.
                    base.OnMappingPropertyChanged("TrueName", trueName, this._trueName);
                }
            }
        }

        [ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            get
            {
                return this._updateTime;
            }
            set
            {
                DateTime? updateTime = this._updateTime;
                this._updateTime = value;
                if (!(value.HasValue && value.Equals(updateTime)))
                {
                    // UpdateTime changes only through this setter; no other property in the class
                    // updates it.
                    base.OnPropertyChanged("UpdateTime", updateTime, this._updateTime);
                    base.OnMappingPropertyChanged("UpdateTime", updateTime, this._updateTime);
                }
            }
        }

        [ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser
        {
            get
            {
                return this._updateUser;
            }
            set
            {
                int? updateUser = this._updateUser;
                this._updateUser = value;
                if (!(value.HasValue && value.Equals(updateUser)))
                {
                    base.OnPropertyChanged("UpdateUser", updateUser, (object) this._updateUser);
                    base.OnMappingPropertyChanged("UpdateUser", updateUser, (object) this._updateUser);
                }
            }
        }

        [ColumnMapping(Name="UserID")]
        public int? UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                int? userID = this._userID;
                this._userID = value;
                // Assigning the same non-null UserID twice raises nothing the second time, while
                // null or a different id raises both notifications.
                if (!(value.HasValue && value.Equals(userID)))
                {
                    base.OnPropertyChanged("UserID", userID, (object) this._userID);
                    base.OnMappingPropertyChanged("UserID", userID, (object) this._userID);
                }
            }
        }

        [ColumnMapping(Name="Verification")]
        public int? Verification
        {
            get
            {
                return this._verification;
            }
            set
            {
                int? verification = this._verification;
                this._verification = value;
                // Verification is a plain int? with no range check here, so any integer is stored.
                if (!(value.HasValue && value.Equals(verification)))
                {
                    base.OnPropertyChanged("Verification", verification, (object) this._verification);
                    base.OnMappingPropertyChanged("Verification", verification, (object) this._verification);
                }
            }
        }
    }
}
