/*
 * Represents one row of Tst_YundaConstant, holding fixed sender details, account credentials, an
 * interface address, a short code and a delete user. Every string setter stores
 * CommonExt.SubStr(value, limit) rather than the raw input. The limit is 200 for most columns, 500
 * for SenderAddress, 5000 for Interface_URL and 20 for ShortCode. Setters raise OnPropertyChanged
 * when the input is null or differs from the stored value, and all but the auto-increment ID also
 * raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 韵达电子面单固定参数表！
    /// </summary>
    [TableMapping(Name = "Tst_YundaConstant", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    [Serializable()]
    public class Tst_YundaConstant : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model

        /// <summary>
        /// Apart from the integer ID and DeleteUser every field is a string, and each can be null
        /// independently of the others.
        /// </summary>
        private int? _iD;
        private string _startPoint;
        private string _senderName;
        private string _senderCompany;
        private string _senderCity;
        private string _senderAddress;
        private string _senderPostcode;
        private string _senderPhone;
        private string _senderMobile;
        private string _senderBranch;
        private string _yundaUserName;
        private string _yundaPassword;
        private string _debugPassword;
        private string _interface_URL;
        private string _shortCode;
        private int? _deleteUser;
        /// <summary>
        /// 自增长主键
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            // The key notifies only through OnPropertyChanged, skipping the mapping notification
            // every other column sends.
            set { object old = _iD; _iD = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("ID", old, _iD); } }
            get { return _iD; }
        }
        [ColumnMapping(Name = "StartPoint")]
        public string StartPoint
        {
            // The change test compares the raw input with the old stored value, not with the
            // SubStr result. So if a 250-character start point comes back shorter from SubStr,
            // assigning those same 250 characters again notifies a second time.
            set { object old = _startPoint; _startPoint = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("StartPoint", old, _startPoint); OnMappingPropertyChanged("StartPoint", old, _startPoint); } }
            get { return _startPoint; }
        }
        [ColumnMapping(Name = "SenderName")]
        public string SenderName
        {
            // The null check comes first so Equals is never called on a null input. Null therefore
            // always notifies, even when the name was already null.
            set { object old = _senderName; _senderName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderName", old, _senderName); OnMappingPropertyChanged("SenderName", old, _senderName); } }
            get { return _senderName; }
        }
        [ColumnMapping(Name = "SenderCompany")]
        public string SenderCompany
        {
            set { object old = _senderCompany; _senderCompany = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderCompany", old, _senderCompany); OnMappingPropertyChanged("SenderCompany", old, _senderCompany); } }
            get { return _senderCompany; }
        }
        [ColumnMapping(Name = "SenderCity")]
        public string SenderCity
        {
            set { object old = _senderCity; _senderCity = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderCity", old, _senderCity); OnMappingPropertyChanged("SenderCity", old, _senderCity); } }
            get { return _senderCity; }
        }
        [ColumnMapping(Name = "SenderAddress")]
        public string SenderAddress
        {
            // SenderAddress alone uses a 500 limit, larger than the other sender columns.
            set { object old = _senderAddress; _senderAddress = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,500); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderAddress", old, _senderAddress); OnMappingPropertyChanged("SenderAddress", old, _senderAddress); } }
            get { return _senderAddress; }
        }
        [ColumnMapping(Name = "SenderPostcode")]
        public string SenderPostcode
        {
            // The postcode is a string with the same 200 limit as the text columns, and nothing
            // here checks that it is numeric or of fixed length.
            set { object old = _senderPostcode; _senderPostcode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderPostcode", old, _senderPostcode); OnMappingPropertyChanged("SenderPostcode", old, _senderPostcode); } }
            get { return _senderPostcode; }
        }
        [ColumnMapping(Name = "SenderPhone")]
        public string SenderPhone
        {
            // Phone and mobile are separate columns, each limited to 200 and notified on its own.
            set { object old = _senderPhone; _senderPhone = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderPhone", old, _senderPhone); OnMappingPropertyChanged("SenderPhone", old, _senderPhone); } }
            get { return _senderPhone; }
        }
        [ColumnMapping(Name = "SenderMobile")]
        public string SenderMobile
        {
            set { object old = _senderMobile; _senderMobile = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderMobile", old, _senderMobile); OnMappingPropertyChanged("SenderMobile", old, _senderMobile); } }
            get { return _senderMobile; }
        }
        [ColumnMapping(Name = "SenderBranch")]
        public string SenderBranch
        {
            set { object old = _senderBranch; _senderBranch = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("SenderBranch", old, _senderBranch); OnMappingPropertyChanged("SenderBranch", old, _senderBranch); } }
            get { return _senderBranch; }
        }
        [ColumnMapping(Name = "YundaUserName")]
        public string YundaUserName
        {
            // The user name and both password columns use the same 200-limit SubStr and pass the
            // old and new values to both notifications like any other column.
            set { object old = _yundaUserName; _yundaUserName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("YundaUserName", old, _yundaUserName); OnMappingPropertyChanged("YundaUserName", old, _yundaUserName); } }
            get { return _yundaUserName; }
        }
        [ColumnMapping(Name = "YundaPassword")]
        public string YundaPassword
        {
            set { object old = _yundaPassword; _yundaPassword = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("YundaPassword", old, _yundaPassword); OnMappingPropertyChanged("YundaPassword", old, _yundaPassword); } }
            get { return _yundaPassword; }
        }
        [ColumnMapping(Name = "DebugPassword")]
        public string DebugPassword
        {
            // DebugPassword is a second credential string separate from YundaPassword, and the
            // entity does not choose between them.
            set { object old = _debugPassword; _debugPassword = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200); if (value == null || !value.Equals(old)) { OnPropertyChanged("DebugPassword", old, _debugPassword); OnMappingPropertyChanged("DebugPassword", old, _debugPassword); } }
            get { return _debugPassword; }
        }
        [ColumnMapping(Name = "Interface_URL")]
        public string Interface_URL
        {
            // Interface_URL has the largest limit, 5000, and its text is not checked for form
            // here.
            set { object old = _interface_URL; _interface_URL = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,5000); if (value == null || !value.Equals(old)) { OnPropertyChanged("Interface_URL", old, _interface_URL); OnMappingPropertyChanged("Interface_URL", old, _interface_URL); } }
            get { return _interface_URL; }
        }
        [ColumnMapping(Name = "ShortCode")]
        public string ShortCode
        {
            // ShortCode uses a 20 limit, the same one the SINOGZCode and YundaCode columns use.
            set { object old = _shortCode; _shortCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20); if (value == null || !value.Equals(old)) { OnPropertyChanged("ShortCode", old, _shortCode); OnMappingPropertyChanged("ShortCode", old, _shortCode); } }
            get { return _shortCode; }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            // DeleteUser is the only deletion column in this class, with no delete time beside it.
            // Setting it notifies like any other integer column.
            set { object old = _deleteUser; _deleteUser = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("DeleteUser", old, _deleteUser); OnMappingPropertyChanged("DeleteUser", old, _deleteUser); } }
            get { return _deleteUser; }
        }
        #endregion Model

    }
}
