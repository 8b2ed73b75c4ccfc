/*
 * Maps one row of the Fin_ExchangeRate table, holding a rate between CurrencyForm and CurrencyTo
 * with status, remark and audit columns, onto a serializable BaseEntity. Each setter stores the
 * new value and then, if the value is null or differs from the old one, passes the name, old and
 * new values to OnPropertyChanged. Every setter except RateID also passes them to
 * OnMappingPropertyChanged. Remark is the only property that transforms its input before storing
 * it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The TableMapping names RateID as the primary key and gives a default ordering text that
    /// sorts descending by RateID.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Fin_ExchangeRate", PrimaryKey = "RateID", DefaultOrderBy = " RateID Desc")]
    public class Fin_ExchangeRate : BaseEntity
    {
        /// <summary>
        /// Every backing field is nullable or a reference, so unset columns stay null.
        /// </summary>
        private int? _rateID;
        private int? _currencyForm;
        private int? _currencyTo;
        private decimal? _rate;
        private short? _statusFlag;
        private string _remark;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _deleteUser;
        private DateTime? _deleteTime;

        /// <summary>
        /// RateID is the AutoIncrement key, and its setter raises only OnPropertyChanged, with no
        /// OnMappingPropertyChanged call.
        /// </summary>
        [ColumnMapping(Name = "RateID", AutoIncrement = true)]
        public int? RateID
        {
            get { return _rateID;}
            // A null assignment always raises the notification, including null over null. A
            // non-null value raises it only when it is not equal to the old value: 3 to 3 is
            // silent, while 3 to 4 notifies.
            set { var oldValue = _rateID; _rateID = value; if (value == null || value.Equals(oldValue) == false) OnPropertyChanged("RateID", oldValue, _rateID); }
        }
        [ColumnMapping(Name = "CurrencyForm")]
        public int? CurrencyForm
        {
            get { return _currencyForm;}
            // The property name CurrencyForm is used unchanged as the column name and as the
            // string passed to both notification methods.
            set { var oldValue = _currencyForm; _currencyForm = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CurrencyForm", oldValue, _currencyForm); OnMappingPropertyChanged("CurrencyForm", oldValue, _currencyForm); } }
        }
        [ColumnMapping(Name = "CurrencyTo")]
        public int? CurrencyTo
        {
            get { return _currencyTo;}
            set { var oldValue = _currencyTo; _currencyTo = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CurrencyTo", oldValue, _currencyTo); OnMappingPropertyChanged("CurrencyTo", oldValue, _currencyTo); } }
        }
        [ColumnMapping(Name = "Rate")]
        public decimal? Rate
        {
            get { return _rate;}
            // decimal.Equals compares numeric value and ignores scale, so replacing 1.50 with 1.5
            // raises no notification even though the stored value's scale changes.
            set { var oldValue = _rate; _rate = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("Rate", oldValue, _rate); OnMappingPropertyChanged("Rate", oldValue, _rate); } }
        }
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag;}
            // Casting to int? keeps the null test identical to testing the short? directly, and a
            // non-null value is compared with Equals as in the other setters.
            set { var oldValue = _statusFlag; _statusFlag = value; if ((int?)value == null || value.Equals(oldValue) == false) { OnPropertyChanged("StatusFlag", oldValue, _statusFlag); OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag); } }
        }
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark;}
            // The field receives the result of the SubStr(300) extension, while the change test
            // compares the incoming value, not the shortened one, with the previously stored text.
            // Both notification methods receive the stored, shortened value as the new value.
            set { var oldValue = _remark; _remark = value.SubStr( 300 ); if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("Remark", oldValue, _remark); OnMappingPropertyChanged("Remark", oldValue, _remark); } }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime;}
            // CreateTime and UpdateTime use DateTime.Equals, which compares ticks only, so the
            // same instant with a different Kind is treated as no change.
            set { var oldValue = _createTime; _createTime = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CreateTime", oldValue, _createTime); OnMappingPropertyChanged("CreateTime", oldValue, _createTime); } }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser;}
            set { var oldValue = _createUser; _createUser = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CreateUser", oldValue, _createUser); OnMappingPropertyChanged("CreateUser", oldValue, _createUser); } }
        }
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime;}
            set { var oldValue = _updateTime; _updateTime = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("UpdateTime", oldValue, _updateTime); OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime); } }
        }
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser;}
            set { var oldValue = _updateUser; _updateUser = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("UpdateUser", oldValue, _updateUser); OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser); } }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser;}
            // The two Delete columns, like the rest, follow the shared setter pattern, and a null
            // assignment to either still raises both notifications.
            set { var oldValue = _deleteUser; _deleteUser = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("DeleteUser", oldValue, _deleteUser); OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser); } }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime;}
            set { var oldValue = _deleteTime; _deleteTime = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("DeleteTime", oldValue, _deleteTime); OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime); } }
        }
    }
}
