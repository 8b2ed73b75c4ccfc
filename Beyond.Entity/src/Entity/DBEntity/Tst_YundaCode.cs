/*
 * Represents one row of the Tst_YundaCode table: a code string, an IsReceive flag with its
 * ReceiveTime, creation details and a pdf_info string. Each setter stores the value and then
 * raises OnPropertyChanged when the value is null or differs from the old one. All columns but the
 * auto-increment ID also raise OnMappingPropertyChanged. The code goes through CommonExt.SubStr
 * with a limit of 20, while pdf_info is stored exactly as assigned.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 韵达编码缓存表
    /// </summary>
    [TableMapping(Name = "Tst_YundaCode", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    [Serializable()]
    public class Tst_YundaCode : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model

        private int? _iD;
        private string _yundaCode;
        private bool? _isReceive;
        private DateTime? _receiveTime;
        private DateTime? _createTime;
        private int? _createUser;
        /// <summary>
        /// pdf_info is the one string field that no SubStr call limits.
        /// </summary>
        private string _pdf_info;
        /// <summary>
        /// 自增长主键
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            set { object old = _iD; _iD = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("ID", old, _iD); } }
            get { return _iD; }
        }
        [ColumnMapping(Name = "YundaCode")]
        public string YundaCode
        {
            // Stored as SubStr(value, 20) while the change test uses the raw input, so repeating
            // an input that SubStr shortens notifies each time.
            set { object old = _yundaCode; _yundaCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20); if (value == null || !value.Equals(old)) { OnPropertyChanged("YundaCode", old, _yundaCode); OnMappingPropertyChanged("YundaCode", old, _yundaCode); } }
            get { return _yundaCode; }
        }
        [ColumnMapping(Name = "IsReceive")]
        public bool? IsReceive
        {
            // Assigning null notifies even over null, and a true or false over null always
            // notifies.
            set { object old = _isReceive; _isReceive = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("IsReceive", old, _isReceive); OnMappingPropertyChanged("IsReceive", old, _isReceive); } }
            get { return _isReceive; }
        }
        [ColumnMapping(Name = "ReceiveTime")]
        public DateTime? ReceiveTime
        {
            set { object old = _receiveTime; _receiveTime = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("ReceiveTime", old, _receiveTime); OnMappingPropertyChanged("ReceiveTime", old, _receiveTime); } }
            get { return _receiveTime; }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            set { object old = _createTime; _createTime = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("CreateTime", old, _createTime); OnMappingPropertyChanged("CreateTime", old, _createTime); } }
            get { return _createTime; }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            set { object old = _createUser; _createUser = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("CreateUser", old, _createUser); OnMappingPropertyChanged("CreateUser", old, _createUser); } }
            get { return _createUser; }
        }
        [ColumnMapping(Name = "pdf_info")]
        public string pdf_info
        {
            // String equality here is ordinal and case-sensitive, so assigning "abc" over "ABC"
            // notifies. The null check comes first, which keeps Equals from being called on null.
            set { object old = _pdf_info; _pdf_info = value; if (value == null || !value.Equals(old)) { OnPropertyChanged("pdf_info", old, _pdf_info); OnMappingPropertyChanged("pdf_info", old, _pdf_info); } }
            get { return _pdf_info; }
        }
        #endregion Model

    }
}
