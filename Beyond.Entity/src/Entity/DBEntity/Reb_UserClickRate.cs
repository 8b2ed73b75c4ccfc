/*
 * Holds one Reb_UserClickRate row with a long auto-increment key, a user id, an IP string, a
 * source-site string and a creation time. Each setter stores the new value and calls the
 * BaseEntity change hooks when that value is null or differs from the old one, and Id calls only
 * OnPropertyChanged. IP and FromSite store the SubStr result of the assigned text, with 30 and 300
 * passed respectively.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
     using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    /// <summary>
    /// 返点用户点击记录表(Reb_UserClickRate)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Reb_UserClickRate", PrimaryKey = "Id",
    DefaultOrderBy = " Id Desc")]
    public class Reb_UserClickRate : BaseEntity
    {
                
        /// <summary>
        /// The key is a long?, unlike the int? keys of the setting tables, so values above
        /// 2,147,483,647 fit.
        /// </summary>
        private long? _id;
        /// <summary>
        /// 自增ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public long? Id
        {
            get { return _id; }
            set
            {
                var tmpOldValue = _id;
                _id = value;
                // Null always notifies; equal longs, such as 5 after 5, do not.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("Id",tmpOldValue,_id);
                }
            }
        }
                
        private int? _userId;
        /// <summary>
        /// 用户Id
        /// </summary>
        [ColumnMapping(Name = "UserId")]
        public int? UserId
        {
            get { return _userId; }
            set
            {
                var tmpOldValue = _userId;
                _userId = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("UserId",tmpOldValue,_userId);
                    OnMappingPropertyChanged("UserId",tmpOldValue,_userId);
                }
            }
        }
                
        private string _iP;
        /// <summary>
        /// IP
        /// </summary>
        [ColumnMapping(Name = "IP")]
        public string IP
        {
            get { return _iP; }
            set
            {
                var tmpOldValue = _iP;
                // The field gets value.SubStr(30), but the check below compares the raw argument
                // with the stored old value.
                _iP = value.SubStr(30);
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("IP",tmpOldValue,_iP);
                    OnMappingPropertyChanged("IP",tmpOldValue,_iP);
                }
            }
        }
                
        private string _fromSite;
        /// <summary>
        /// 来源URL
        /// </summary>
        [ColumnMapping(Name = "FromSite")]
        public string FromSite
        {
            get { return _fromSite; }
            set
            {
                var tmpOldValue = _fromSite;
                // Same pattern as IP with 300 passed to SubStr; both hooks receive the processed
                // field, not the raw text.
                _fromSite = value.SubStr(300);
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("FromSite",tmpOldValue,_fromSite);
                    OnMappingPropertyChanged("FromSite",tmpOldValue,_fromSite);
                }
            }
        }
                
        private DateTime? _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var tmpOldValue = _createTime;
                _createTime = value;
                // A null assignment notifies even when the creation time was already null.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("CreateTime",tmpOldValue,_createTime);
                    OnMappingPropertyChanged("CreateTime",tmpOldValue,_createTime);
                }
            }
        }
    }
}
