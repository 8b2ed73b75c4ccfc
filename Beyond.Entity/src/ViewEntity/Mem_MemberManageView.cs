/*
 * Holds one row of the Mem_MemberManageView mapping, gathering member identity, contact, login,
 * status, sales-staff, group and identity-card columns into one object. Each property is a plain
 * pass-through to its private field, with no validation, trimming or derived values, so the object
 * reflects exactly what was assigned to it. It derives from BaseEntity, carries a TableMapping
 * name and is marked Serializable, which means the private field names, not the property names,
 * form its serialized shape.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;
    
    
    /// <summary>
    /// Entity: Beyond.ViewEntity.Mem_MemberManageView
    /// </summary>
    [Serializable()]
    [TableMapping(Name="Mem_MemberManageView")]
    public class Mem_MemberManageView : BaseEntity
    {
        
        /// <summary>
        /// String fields start as null, not empty, so code that formats EMail, Mobile or Address
        /// must check for null first.
        /// </summary>
        private string _EMail;
        
        private string _TrueName;
        
        private string _UserCode;
        
        /// <summary>
        /// Sex and StatusFlag are nullable shorts rather than ints, so an int variable needs an
        /// explicit cast before it can be assigned, and only values from -32768 to 32767 fit; for
        /// example, 40000 does not.
        /// </summary>
        private System.Nullable<short> _Sex;
        
        private string _Address;
        
        private string _Mobile;
        
        private System.Nullable<int> _RegionID;
        
        /// <summary>
        /// LastLoginTime is a nullable DateTime, so null stays distinct from DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _LastLoginTime;
        
        /// <summary>
        /// LoginTimes is kept exactly as given. Nothing in this class increments it when
        /// LastLoginTime changes, so the two values can disagree.
        /// </summary>
        private System.Nullable<int> _LoginTimes;
        
        /// <summary>
        /// NamePath is a plain string; no path splitting or joining is done in this class.
        /// </summary>
        private string _NamePath;
        
        /// <summary>
        /// DeleteUser is a nullable int, so null and 0 remain distinct values.
        /// </summary>
        private System.Nullable<int> _DeleteUser;
        
        private System.Nullable<int> _UserID;
        
        private System.Nullable<short> _StatusFlag;
        
        /// <summary>
        /// SalesStaff and SalesStaffName are stored separately. Setting the id does not look up or
        /// refresh the name, so keep the two in step when changing either one.
        /// </summary>
        private System.Nullable<int> _SalesStaff;
        
        /// <summary>
        /// IsInternal has three states: true, false, or null when it was never set.
        /// </summary>
        private System.Nullable<bool> _IsInternal;
        
        private string _GroupName;
        
        private string _SalesStaffName;
        
        /// <summary>
        /// GroupID and GroupName, like the sales-staff pair, are independent fields with no lookup
        /// between them.
        /// </summary>
        private System.Nullable<int> _GroupID;
        
        /// <summary>
        /// IDCardFile and IDCard are plain strings; nothing in this class checks a format, a length
        /// or that a file exists.
        /// </summary>
        private string _IDCardFile;
        
        /// <summary>
        /// Verification is a nullable int passed through as is; this class gives its values no
        /// meaning and no range check.
        /// </summary>
        private System.Nullable<int> _Verification;
        
        private string _IDCard;
        
        public string EMail
        {
            get
            {
                return this._EMail;
            }
            set
            {
                this._EMail = value;
            }
        }
        
        public string TrueName
        {
            get
            {
                return this._TrueName;
            }
            set
            {
                this._TrueName = value;
            }
        }
        
        public string UserCode
        {
            get
            {
                return this._UserCode;
            }
            set
            {
                this._UserCode = value;
            }
        }
        
        public System.Nullable<short> Sex
        {
            get
            {
                return this._Sex;
            }
            set
            {
                this._Sex = value;
            }
        }
        
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                this._Address = value;
            }
        }
        
        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                this._Mobile = value;
            }
        }
        
        public System.Nullable<int> RegionID
        {
            get
            {
                return this._RegionID;
            }
            set
            {
                this._RegionID = value;
            }
        }
        
        public System.Nullable<System.DateTime> LastLoginTime
        {
            get
            {
                return this._LastLoginTime;
            }
            set
            {
                this._LastLoginTime = value;
            }
        }
        
        public System.Nullable<int> LoginTimes
        {
            get
            {
                return this._LoginTimes;
            }
            set
            {
                this._LoginTimes = value;
            }
        }
        
        public string NamePath
        {
            get
            {
                return this._NamePath;
            }
            set
            {
                this._NamePath = value;
            }
        }
        
        public System.Nullable<int> DeleteUser
        {
            get
            {
                return this._DeleteUser;
            }
            set
            {
                this._DeleteUser = value;
            }
        }
        
        public System.Nullable<int> UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this._UserID = value;
            }
        }
        
        public System.Nullable<short> StatusFlag
        {
            get
            {
                return this._StatusFlag;
            }
            set
            {
                this._StatusFlag = value;
            }
        }
        
        public System.Nullable<int> SalesStaff
        {
            get
            {
                return this._SalesStaff;
            }
            set
            {
                this._SalesStaff = value;
            }
        }
        
        public System.Nullable<bool> IsInternal
        {
            get
            {
                return this._IsInternal;
            }
            set
            {
                this._IsInternal = value;
            }
        }
        
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this._GroupName = value;
            }
        }
        
        public string SalesStaffName
        {
            get
            {
                return this._SalesStaffName;
            }
            set
            {
                this._SalesStaffName = value;
            }
        }
        
        public System.Nullable<int> GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                this._GroupID = value;
            }
        }
        
        public string IDCardFile
        {
            get
            {
                return this._IDCardFile;
            }
            set
            {
                this._IDCardFile = value;
            }
        }
        
        public System.Nullable<int> Verification
        {
            get
            {
                return this._Verification;
            }
            set
            {
                this._Verification = value;
            }
        }
        
        public string IDCard
        {
            get
            {
                return this._IDCard;
            }
            set
            {
                this._IDCard = value;
            }
        }
    }
}
