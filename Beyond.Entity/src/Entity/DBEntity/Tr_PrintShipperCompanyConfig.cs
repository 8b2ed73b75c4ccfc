/*
 * Maps one row of the Tr_PrintShipperCompanyConfig table, keyed by an auto-increment ID column in
 * upper case, to shipper company, phone, address, remark, an enabled flag and creation audit
 * columns, with no update or delete columns. Every setter stores the value first (strings through
 * SubStr with limits of 20, 50 or 100), then skips notification only when a non-null value equals
 * the old one. Otherwise it raises OnPropertyChanged and, for every column except ID,
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tr_PrintShipperCompanyConfig(Model-DBTABLE-实体类)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_PrintShipperCompanyConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tr_PrintShipperCompanyConfig : BaseEntity
    {
        /// <summary>
        /// Backs ID, spelled in upper case to match the column name and primary key in the table
        /// mapping.
        /// </summary>
        private int? _iD;
        private string _userCode;
        private string _shipperCompany;
        private string _contactTel;
        /// <summary>
        /// A nullable flag with three states: true, false and null; null is stored as given and
        /// never turned into false here.
        /// </summary>
        private bool? _isEnabled;
        private DateTime? _createTime;
        private int? _createUserID;
        private string _remark;
        private string _contactAddress;
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var oldValue = _iD;
                _iD = value;
                // Assigning 15 over 15 is silent, 15 over null raises ("ID", null, 15), and null
                // always raises.
                if (value != null && value.Equals(oldValue)) return;
                // The key raises only OnPropertyChanged; the mapping event is never raised for ID.
                OnPropertyChanged("ID", oldValue, _iD);
            }
        }
        /// <summary>
        /// 客户Code
        /// </summary>
        [ColumnMapping(Name = "UserCode")]
        public string UserCode
        {
            get { return _userCode; }
            set
            {
                var oldValue = _userCode;
                // UserCode is limited to 20, the same limit as the UserCode column of
                // Tr_PackageStoreageManager.
                _userCode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserCode", oldValue, _userCode);
                OnMappingPropertyChanged("UserCode", oldValue, _userCode);
            }
        }
        /// <summary>
        /// 寄件人所在的公司
        /// </summary>
        [ColumnMapping(Name = "ShipperCompany")]
        public string ShipperCompany
        {
            get { return _shipperCompany; }
            set
            {
                var oldValue = _shipperCompany;
                // ShipperCompany and ContactAddress share the widest limit in this class, 100;
                // ContactTel gets 20 and Remark 50.
                _shipperCompany = value.SubStr(100);
                // The raw input is compared with the stored old value, so a string that SubStr
                // alters is reported again on every repeat.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ShipperCompany", oldValue, _shipperCompany);
                OnMappingPropertyChanged("ShipperCompany", oldValue, _shipperCompany);
            }
        }
        /// <summary>
        /// 寄件人电话
        /// </summary>
        [ColumnMapping(Name = "ContactTel")]
        public string ContactTel
        {
            get { return _contactTel; }
            set
            {
                var oldValue = _contactTel;
                _contactTel = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ContactTel", oldValue, _contactTel);
                OnMappingPropertyChanged("ContactTel", oldValue, _contactTel);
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
                _isEnabled = value;
                // false over false is silent and true over false raises (false, true), but null
                // over null still raises because the guard only skips non-null values.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("IsEnabled", oldValue, _isEnabled);
                OnMappingPropertyChanged("IsEnabled", oldValue, _isEnabled);
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUserID")]
        public int? CreateUserID
        {
            get { return _createUserID; }
            set
            {
                var oldValue = _createUserID;
                _createUserID = value;
                // Creation is recorded as CreateUserID, unlike the CreateUser name used in the
                // other entities, and the literal here must follow that spelling.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateUserID", oldValue, _createUserID);
                OnMappingPropertyChanged("CreateUserID", oldValue, _createUserID);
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
                // Remark is limited to 50, half the limit used for the address and company.
                _remark = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("Remark", oldValue, _remark);
                OnMappingPropertyChanged("Remark", oldValue, _remark);
            }
        }
        /// <summary>
        /// 寄件人的大概地址
        /// </summary>
        [ColumnMapping(Name = "ContactAddress")]
        public string ContactAddress
        {
            get { return _contactAddress; }
            set
            {
                var oldValue = _contactAddress;
                _contactAddress = value.SubStr(100);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ContactAddress", oldValue, _contactAddress);
                // Last column; like every mapped column it raises the mapping event after the
                // property event, with the same values.
                OnMappingPropertyChanged("ContactAddress", oldValue, _contactAddress);
            }
        }
    }
}
