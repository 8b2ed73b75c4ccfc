/*
 * Represents one row of the Log_AdminAction table. The row holds a 64-bit log key, the acting
 * user's ID, account and name, the page URL, an action type flag, the event time, and three text
 * fields describing the record acted on. Unlike the BSR entities, it has no update or delete
 * stamps. Each setter stores the new value, passing strings through the SubStr extension with a
 * per-column argument. It then calls OnPropertyChanged and OnMappingPropertyChanged from
 * BaseEntity unless the new input is non-null and equal to the old stored value.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Serializable, and mapped with LogID as the key and " LogID Desc" as the default ordering
    /// text.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Log_AdminAction", PrimaryKey = "LogID", DefaultOrderBy = " LogID Desc")]
    public class Log_AdminAction : BaseEntity
    {
        #region - Private Variables -
        /// <summary>
        /// Declared long rather than int, unlike the other key and ID fields, so log keys can go
        /// beyond the int range.
        /// </summary>
        private long? _logID;//主键
        private int? _userID;//用户ID
        private string _userAccount;//用户账号
        private string _userName;//用户真实姓名
        private string _pageUrl;//当前页URL
        private string _typeFlag;//操作类型
        private DateTime? _createTime;//事件触发时间
        /// <summary>
        /// Held as text rather than a number, and passed through SubStr with argument 50 on set.
        /// </summary>
        private string _relatedID;//相关操作主键
        private string _relatedName;//相关操作名称
        private string _relatedTypeName;//相关操作的业务类型名称
        #endregion - Private Variables -

        #region - Public Properties -
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "LogID")]
        public long? LogID
        {
            get
            {
                return _logID;
            }
            // Example: old 100, set 100 makes no calls; set 101 makes both calls with 100 and 101;
            // old null, set null still makes both calls.
            set
            {
                var oldValue = _logID;
                _logID = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("LogID", oldValue, _logID);
                    OnMappingPropertyChanged("LogID", oldValue, _logID);
                }
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get
            {
                return _userID;
            }
            // Any assignment of null notifies, so clearing UserID twice reports two changes.
            set
            {
                var oldValue = _userID;
                _userID = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UserID", oldValue, _userID);
                    OnMappingPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }

        /// <summary>
        /// 用户账号
        /// </summary>
        [ColumnMapping(Name = "UserAccount")]
        public string UserAccount
        {
            get
            {
                return _userAccount;
            }
            // The field and both calls get the SubStr result with argument 20, while the unchanged
            // test compares the raw input. String Equals is ordinal and case-sensitive, so "Admin"
            // over "admin" notifies.
            set
            {
                var oldValue = _userAccount;
                _userAccount = value.SubStr(20);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UserAccount", oldValue, _userAccount);
                    OnMappingPropertyChanged("UserAccount", oldValue, _userAccount);
                }
            }
        }

        /// <summary>
        /// 用户真实姓名
        /// </summary>
        [ColumnMapping(Name = "UserName")]
        public string UserName
        {
            get
            {
                return _userName;
            }
            // The name goes through SubStr with argument 50 before it is stored and reported.
            set
            {
                var oldValue = _userName;
                _userName = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UserName", oldValue, _userName);
                    OnMappingPropertyChanged("UserName", oldValue, _userName);
                }
            }
        }

        /// <summary>
        /// 当前页URL
        /// </summary>
        [ColumnMapping(Name = "PageUrl")]
        public string PageUrl
        {
            get
            {
                return _pageUrl;
            }
            // SubStr with argument 200 is applied to the URL; a null URL always notifies, even
            // when the field is already null.
            set
            {
                var oldValue = _pageUrl;
                _pageUrl = value.SubStr(200);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("PageUrl", oldValue, _pageUrl);
                    OnMappingPropertyChanged("PageUrl", oldValue, _pageUrl);
                }
            }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        [ColumnMapping(Name = "TypeFlag")]
        public string TypeFlag
        {
            get
            {
                return _typeFlag;
            }
            // TypeFlag gets the smallest argument here, 10; any string is accepted, with no check
            // against a fixed set of flags.
            set
            {
                var oldValue = _typeFlag;
                _typeFlag = value.SubStr(10);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("TypeFlag", oldValue, _typeFlag);
                    OnMappingPropertyChanged("TypeFlag", oldValue, _typeFlag);
                }
            }
        }

        /// <summary>
        /// 事件触发时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return _createTime;
            }
            // Nullable DateTime equality compares ticks only, so a time differing just in
            // DateTimeKind is stored but raises no calls.
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 相关操作主键
        /// </summary>
        [ColumnMapping(Name = "RelatedID")]
        public string RelatedID
        {
            get
            {
                return _relatedID;
            }
            set
            {
                var oldValue = _relatedID;
                _relatedID = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("RelatedID", oldValue, _relatedID);
                    OnMappingPropertyChanged("RelatedID", oldValue, _relatedID);
                }
            }
        }

        /// <summary>
        /// 相关操作名称
        /// </summary>
        [ColumnMapping(Name = "RelatedName")]
        public string RelatedName
        {
            get
            {
                return _relatedName;
            }
            // RelatedName and RelatedID are set independently; assigning one neither fills nor
            // checks the other.
            set
            {
                var oldValue = _relatedName;
                _relatedName = value.SubStr(200);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("RelatedName", oldValue, _relatedName);
                    OnMappingPropertyChanged("RelatedName", oldValue, _relatedName);
                }
            }
        }

        /// <summary>
        /// 相关操作的业务类型名称
        /// </summary>
        [ColumnMapping(Name = "RelatedTypeName")]
        public string RelatedTypeName
        {
            get
            {
                return _relatedTypeName;
            }
            // SubStr argument 30 applies to the type name; the stored result, not the input, is
            // what both calls report as new.
            set
            {
                var oldValue = _relatedTypeName;
                _relatedTypeName = value.SubStr(30);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("RelatedTypeName", oldValue, _relatedTypeName);
                    OnMappingPropertyChanged("RelatedTypeName", oldValue, _relatedTypeName);
                }
            }
        }
        #endregion - Public Properties -
    }
}
