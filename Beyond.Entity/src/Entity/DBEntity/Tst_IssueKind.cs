/*
 * Maps one row of the Tst_IssueKind table onto a serializable BaseEntity, keyed by the
 * auto-increment IssueKindID and ordered by it descending by default. Each row describes one issue
 * kind: a name, a remark, a sort position, three page-visibility flags, an enabled flag, a numeric
 * type, a platform attribute string and a kind code. Each setter records the old value and stores
 * the new one. When the new value is null or differs, it raises OnPropertyChanged, and for every
 * column except IssueKindID it also raises OnMappingPropertyChanged. String columns pass through
 * SubStr with limits of 200, 400, 500 and 50 before they are stored.
 */
using System;
using MariaDbSqlClient;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 数据访问实体类:Tst_IssueKind
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_IssueKind", PrimaryKey = "IssueKindID", DefaultOrderBy = " IssueKindID Desc")]
    public class Tst_IssueKind : BaseEntity
    {
        #region Private Attributes

        /// <summary>
        /// The fields are nullable, so each bool? flag has three states (null, false, true), and an
        /// unset column can be told apart from a zero or false value.
        /// </summary>
        private int? _issueKindID;
        private string _issueName;
        private string _remark;
        private int? _sortCode;
        private bool? _isShowAtClaimPage;
        private bool? _isShowAtInstoragePage;
        private bool? _isShowAtInsCheckPage;
        private bool? _isEnabled;
        private int? _issueType;
        private string _attrPlatformCode;
        private string _issueKindCode;

        #endregion
        #region Column Attributes

        /// <summary>
        /// IssueKindID 
        /// </summary>
        [ColumnMapping(Name = "IssueKindID", AutoIncrement = true)]
        public int? IssueKindID
        {
            get { return _issueKindID; }
            set
            {
                var oldValue = _issueKindID;
                // As the key column, IssueKindID raises only OnPropertyChanged and never goes
                // through OnMappingPropertyChanged.
                _issueKindID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IssueKindID", oldValue, _issueKindID);
                }
            }
        }

        /// <summary>
        /// 类型名称 
        /// </summary>
        [ColumnMapping(Name = "IssueName")]
        public string IssueName
        {
            get { return _issueName; }
            set
            {
                var oldValue = _issueName;
                // SubStr(200) is applied before the null test, so null input reaches SubStr as
                // well, and the field keeps whatever SubStr returns.
                _issueName = value.SubStr(200);
                // The null test guards value.Equals, which would throw on a null string. Because
                // the comparison uses the raw input and not the stored SubStr result, an input
                // that SubStr changes raises both events again on every assignment.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IssueName", oldValue, _issueName);
                    OnMappingPropertyChanged("IssueName", oldValue, _issueName);
                }
            }
        }

        /// <summary>
        /// 备注 
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                var oldValue = _remark;
                // The limit is 400 here, and the old-value and raw-input comparison behaves the
                // same way as for IssueName.
                _remark = value.SubStr(400);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Remark", oldValue, _remark);
                    OnMappingPropertyChanged("Remark", oldValue, _remark);
                }
            }
        }

        /// <summary>
        /// 排序 
        /// </summary>
        [ColumnMapping(Name = "SortCode")]
        public int? SortCode
        {
            get { return _sortCode; }
            set
            {
                var oldValue = _sortCode;
                // No ordering rule is enforced, so duplicate, negative or null SortCode values are
                // all stored as given.
                _sortCode = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SortCode", oldValue, _sortCode);
                    OnMappingPropertyChanged("SortCode", oldValue, _sortCode);
                }
            }
        }

        /// <summary>
        /// 聚石塔理赔申告对应 
        /// </summary>
        [ColumnMapping(Name = "IsShowAtClaimPage")]
        public bool? IsShowAtClaimPage
        {
            get { return _isShowAtClaimPage; }
            set
            {
                var oldValue = _isShowAtClaimPage;
                // Setting false over null counts as a change and raises both events, and setting
                // null always raises them, even over null; only true to true or false to false
                // stays silent.
                _isShowAtClaimPage = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsShowAtClaimPage", oldValue, _isShowAtClaimPage);
                    OnMappingPropertyChanged("IsShowAtClaimPage", oldValue, _isShowAtClaimPage);
                }
            }
        }

        /// <summary>
        /// 聚石塔分区集货 
        /// </summary>
        [ColumnMapping(Name = "IsShowAtInstoragePage")]
        public bool? IsShowAtInstoragePage
        {
            get { return _isShowAtInstoragePage; }
            set
            {
                var oldValue = _isShowAtInstoragePage;
                // This flag is set independently of the other two page flags, so any combination,
                // including all three true or all null, is stored.
                _isShowAtInstoragePage = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsShowAtInstoragePage", oldValue, _isShowAtInstoragePage);
                    OnMappingPropertyChanged("IsShowAtInstoragePage", oldValue, _isShowAtInstoragePage);
                }
            }
        }

        /// <summary>
        /// 培仓替换仓缺货 
        /// </summary>
        [ColumnMapping(Name = "IsShowAtInsCheckPage")]
        public bool? IsShowAtInsCheckPage
        {
            get { return _isShowAtInsCheckPage; }
            set
            {
                var oldValue = _isShowAtInsCheckPage;
                // As with the other two flags, nothing here checks this value against
                // IsShowAtClaimPage or IsShowAtInstoragePage.
                _isShowAtInsCheckPage = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsShowAtInsCheckPage", oldValue, _isShowAtInsCheckPage);
                    OnMappingPropertyChanged("IsShowAtInsCheckPage", oldValue, _isShowAtInsCheckPage);
                }
            }
        }

        /// <summary>
        /// 是否启用 
        /// </summary>
        [ColumnMapping(Name = "IsEnabled")]
        public bool? IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                var oldValue = _isEnabled;
                // Null, false and true are all distinct states, and nothing here defaults the flag
                // to either value.
                _isEnabled = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsEnabled", oldValue, _isEnabled);
                    OnMappingPropertyChanged("IsEnabled", oldValue, _isEnabled);
                }
            }
        }

        /// <summary>
        /// 问题类型 
        /// </summary>
        [ColumnMapping(Name = "IssueType")]
        public int? IssueType
        {
            get { return _issueType; }
            set
            {
                var oldValue = _issueType;
                // Any integer or null is accepted, and nothing ties IssueType to the three page
                // flags.
                _issueType = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IssueType", oldValue, _issueType);
                    OnMappingPropertyChanged("IssueType", oldValue, _issueType);
                }
            }
        }

        /// <summary>
        /// 是平台订单属性 
        /// </summary>
        [ColumnMapping(Name = "AttrPlatformCode")]
        public string AttrPlatformCode
        {
            get { return _attrPlatformCode; }
            set
            {
                var oldValue = _attrPlatformCode;
                // The value is kept as one string after SubStr(500), and nothing here splits or
                // parses it.
                _attrPlatformCode = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("AttrPlatformCode", oldValue, _attrPlatformCode);
                    OnMappingPropertyChanged("AttrPlatformCode", oldValue, _attrPlatformCode);
                }
            }
        }

        /// <summary>
        /// 问题类型标识 
        /// </summary>
        [ColumnMapping(Name = "IssueKindCode")]
        public string IssueKindCode
        {
            get { return _issueKindCode; }
            set
            {
                var oldValue = _issueKindCode;
                // SubStr(50) is applied before storing, and nothing here makes the code unique
                // across kinds.
                _issueKindCode = value.SubStr(50);
                // As with the other string columns, the change test compares the raw input, so an
                // input that SubStr alters raises both events again on each assignment.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IssueKindCode", oldValue, _issueKindCode);
                    OnMappingPropertyChanged("IssueKindCode", oldValue, _issueKindCode);
                }
            }
        }
        #endregion
    }
}
