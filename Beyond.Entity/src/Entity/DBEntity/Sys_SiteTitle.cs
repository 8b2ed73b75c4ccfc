/*
 * Holds one row of the Sys_SiteTitle table for the DMSFrame mapper, which reads the TableMapping
 * and ColumnMapping attributes; rows sort by TitleID descending by default. Each property setter
 * first writes the new value into its private field. It then passes the old and new values to the
 * BaseEntity change hooks, unless a non-null value equal to the old one was set. String properties
 * go through SubStr with a per-column limit before they are stored. The key TitleID reports only
 * through OnPropertyChanged, while every other column also calls OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明：平台通用信息：网站title
    /// </summary>
    [Serializable]
    [TableMapping(Name= "Sys_SiteTitle",PrimaryKey="TitleID",DefaultOrderBy=" TitleID Desc")]
    public class Sys_SiteTitle : BaseEntity
    {
        #region 属性成员
        /// <summary>
        /// One backing field per mapped column. Each setter assigns its field before calling the
        /// hooks, so a handler that reads the property back already sees the new value.
        /// </summary>
        private Nullable<int> _titleID;
        private string _titleName;
        private string _titleCode;
        private string _pageTitle;
        private string _pageKeyWords;
        private string _pageDescription;
        private Nullable<short> _statusFlag;
        private Nullable<DateTime> _createTime;
        private Nullable<int> _createUser;
        private Nullable<DateTime> _updateTime;
        private Nullable<int> _updateUser;
        private Nullable<DateTime> _deleteTime;
        private Nullable<int> _deleteUser;
        /// <summary>
        /// TitleID is the primary key named in TableMapping and is flagged AutoIncrement.
        /// </summary>
        [ColumnMapping(Name= "TitleID",AutoIncrement=true)]
        public Nullable<int> TitleID {
            get {
                return _titleID;
            }
            set
            {
                // The previous value is captured before the field is overwritten so that both can
                // be handed to the change hook.
                var lastValue = _titleID;
                _titleID = value;
                // The hook is skipped only when a non-null value equal to the old one is set.
                // Assigning null always raises it, even when the field was already null: TitleID 5
                // over 5 stays silent, while null over null notifies.
                if (!(value != null && value.Equals(lastValue))) {
                     // Unlike the other columns, the key raises only OnPropertyChanged and never
                     // OnMappingPropertyChanged.
                     OnPropertyChanged("TitleID", lastValue, _titleID);
                }
            }
        }
        /// <summary>
        ///标题名称
        /// </summary>
        [ColumnMapping(Name= "TitleName")]
        public string TitleName {
            get {
                return _titleName;
            }
            set
            {
                var lastValue = _titleName;
                // The field stores value.SubStr(30), not value itself. The limit differs per
                // column: 20 for TitleCode, 150 for PageTitle, and 250 for PageKeyWords and
                // PageDescription.
                _titleName =value.SubStr(30);
                // The equality test uses the incoming string, not the SubStr result, while the
                // hooks receive the stored one. string.Equals is ordinal and case-sensitive, so
                // changing "home" to "Home" notifies.
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("TitleName", lastValue, _titleName);
                    // Ordinary columns report to both hooks with the same column name, old value
                    // and stored value.
                    OnMappingPropertyChanged("TitleName", lastValue, _titleName);
                }
            }
        }
        /// <summary>
        ///标题编码
        /// </summary>
        [ColumnMapping(Name= "TitleCode")]
        public string TitleCode {
            get {
                return _titleCode;
            }
            set
            {
                var lastValue = _titleCode;
                _titleCode =value.SubStr(20);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("TitleCode", lastValue, _titleCode);
                    OnMappingPropertyChanged("TitleCode", lastValue, _titleCode);
                }
            }
        }
        /// <summary>
        ///网页标题
        /// </summary>
        [ColumnMapping(Name= "PageTitle")]
        public string PageTitle {
            get {
                return _pageTitle;
            }
            set
            {
                var lastValue = _pageTitle;
                // PageTitle has a limit of 150. As in every string setter, null is passed straight
                // to SubStr, and the hooks then always fire.
                _pageTitle =value.SubStr(150);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("PageTitle", lastValue, _pageTitle);
                    OnMappingPropertyChanged("PageTitle", lastValue, _pageTitle);
                }
            }
        }
        /// <summary>
        ///网页关键词
        /// </summary>
        [ColumnMapping(Name= "PageKeyWords")]
        public string PageKeyWords {
            get {
                return _pageKeyWords;
            }
            set
            {
                var lastValue = _pageKeyWords;
                _pageKeyWords =value.SubStr(250);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("PageKeyWords", lastValue, _pageKeyWords);
                    OnMappingPropertyChanged("PageKeyWords", lastValue, _pageKeyWords);
                }
            }
        }
        /// <summary>
        ///网页描述
        /// </summary>
        [ColumnMapping(Name= "PageDescription")]
        public string PageDescription {
            get {
                return _pageDescription;
            }
            set
            {
                var lastValue = _pageDescription;
                _pageDescription =value.SubStr(250);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("PageDescription", lastValue, _pageDescription);
                    OnMappingPropertyChanged("PageDescription", lastValue, _pageDescription);
                }
            }
        }
        /// <summary>
        ///状态位
        /// </summary>
        [ColumnMapping(Name= "StatusFlag")]
        public Nullable<short> StatusFlag {
            get {
                return _statusFlag;
            }
            set
            {
                var lastValue = _statusFlag;
                _statusFlag = value;
                // StatusFlag tests HasValue and compares the unwrapped short with the boxed old
                // value. short.Equals(object) is true only for a boxed short of the same value, so
                // the outcome matches the other nullable setters: 1 over 1 is silent, and null
                // over anything notifies.
                if (!(value.HasValue && value.Value.Equals(lastValue))) {
                     OnPropertyChanged("StatusFlag", lastValue, _statusFlag);
                     OnMappingPropertyChanged("StatusFlag", lastValue, _statusFlag);
                }
            }
        }
        /// <summary>
        ///创建时间
        /// </summary>
        [ColumnMapping(Name= "CreateTime")]
        public Nullable<DateTime> CreateTime {
            get {
                return _createTime;
            }
            set
            {
                var lastValue = _createTime;
                _createTime = value;
                // DateTime.Equals compares ticks only, so assigning the same instant with a
                // different DateTimeKind raises no change.
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("CreateTime", lastValue, _createTime);
                     OnMappingPropertyChanged("CreateTime", lastValue, _createTime);
                }
            }
        }
        /// <summary>
        ///创建人
        /// </summary>
        [ColumnMapping(Name= "CreateUser")]
        public Nullable<int> CreateUser {
            get {
                return _createUser;
            }
            set
            {
                var lastValue = _createUser;
                _createUser = value;
                // CreateUser, UpdateUser and DeleteUser use the same nullable-int test as TitleID
                // but also raise the mapping hook.
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("CreateUser", lastValue, _createUser);
                     OnMappingPropertyChanged("CreateUser", lastValue, _createUser);
                }
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        [ColumnMapping(Name= "UpdateTime")]
        public Nullable<DateTime> UpdateTime {
            get {
                return _updateTime;
            }
            set
            {
                var lastValue = _updateTime;
                _updateTime = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("UpdateTime", lastValue, _updateTime);
                     OnMappingPropertyChanged("UpdateTime", lastValue, _updateTime);
                }
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        [ColumnMapping(Name= "UpdateUser")]
        public Nullable<int> UpdateUser {
            get {
                return _updateUser;
            }
            set
            {
                var lastValue = _updateUser;
                _updateUser = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("UpdateUser", lastValue, _updateUser);
                     OnMappingPropertyChanged("UpdateUser", lastValue, _updateUser);
                }
            }
        }
        /// <summary>
        ///删除时间
        /// </summary>
        [ColumnMapping(Name= "DeleteTime")]
        public Nullable<DateTime> DeleteTime {
            get {
                return _deleteTime;
            }
            set
            {
                var lastValue = _deleteTime;
                _deleteTime = value;
                // DeleteTime is an ordinary column here; nothing in this class sets it together
                // with DeleteUser or StatusFlag.
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("DeleteTime", lastValue, _deleteTime);
                     OnMappingPropertyChanged("DeleteTime", lastValue, _deleteTime);
                }
            }
        }
        /// <summary>
        ///删除人
        /// </summary>
        [ColumnMapping(Name= "DeleteUser")]
        public Nullable<int> DeleteUser {
            get {
                return _deleteUser;
            }
            set
            {
                var lastValue = _deleteUser;
                _deleteUser = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("DeleteUser", lastValue, _deleteUser);
                     OnMappingPropertyChanged("DeleteUser", lastValue, _deleteUser);
                }
            }
        }
        #endregion
    }
}
