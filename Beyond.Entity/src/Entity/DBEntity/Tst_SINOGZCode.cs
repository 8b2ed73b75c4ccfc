/*
 * Represents one row of the Tst_SINOGZCode table, pairing a code string with an IsReceive flag, a
 * ReceiveTime and creation details. Each setter stores the new value and raises change
 * notifications when it is null or differs from the previous one, with the auto-increment SINOGZID
 * raising only OnPropertyChanged. The code passes through CommonExt.SubStr with a limit of 20
 * before it is stored. Nothing here keeps IsReceive and ReceiveTime consistent with each other.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 中国邮政杭州捡便码缓存表
    /// </summary>
    [TableMapping(Name = "Tst_SINOGZCode", PrimaryKey = "SINOGZID", DefaultOrderBy = " SINOGZID Desc")]
    [Serializable()]
    public class Tst_SINOGZCode : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model

        private int? _sINOGZID;
        private string _sINOGZCode;
        private bool? _isReceive;
        private DateTime? _receiveTime;
        private DateTime? _createTime;
        private int? _createUser;
        /// <summary>
        /// 自增长主键
        /// </summary>
        [ColumnMapping(Name = "SINOGZID", AutoIncrement = true)]
        public int? SINOGZID
        {
            set { object old = _sINOGZID; _sINOGZID = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("SINOGZID", old, _sINOGZID); } }
            get { return _sINOGZID; }
        }
        [ColumnMapping(Name = "SINOGZCode")]
        public string SINOGZCode
        {
            // The change test compares the raw input, not the SubStr result, with the old stored
            // value. A null input therefore always notifies, and an input that SubStr shortens
            // notifies again on every repeat.
            set { object old = _sINOGZCode; _sINOGZCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20); if (value == null || !value.Equals(old)) { OnPropertyChanged("SINOGZCode", old, _sINOGZCode); OnMappingPropertyChanged("SINOGZCode", old, _sINOGZCode); } }
            get { return _sINOGZCode; }
        }
        [ColumnMapping(Name = "IsReceive")]
        public bool? IsReceive
        {
            // IsReceive has three states. Assigning false over null notifies, since a value never
            // equals a null old value, and assigning null notifies even over null.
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
        #endregion Model

    }
}
