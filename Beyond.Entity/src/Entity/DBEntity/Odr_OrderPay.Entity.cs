/*
 * Maps one row of the Odr_OrderPay table to an object using the same change-tracking setter
 * pattern. Each setter keeps the old value and stores the new one, running strings through SubStr
 * with a per-column length. It then notifies the base entity when the new value is null or not
 * equal to the old one by Equals. The auto-increment key OrderPayID raises only OnPropertyChanged,
 * and every other column also raises OnMappingPropertyChanged. Numeric, date, Guid and flag
 * columns are nullable types, so a column that is never assigned stays null rather than holding a
 * default value.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// OrderPayID is both the primary key and the auto-increment column, and rows are ordered by it
    /// from highest to lowest by default.
    /// </summary>
    [TableMapping(Name = "Odr_OrderPay", PrimaryKey = "OrderPayID", DefaultOrderBy = " OrderPayID Desc")]
    [Serializable]
    public class Odr_OrderPay : BaseEntity
    {

        private int? _orderPayID;
        [ColumnMapping(Name = "OrderPayID", AutoIncrement = true)]
        public int? OrderPayID
        {
            get
            {
                return _orderPayID;
            }
            set
            {
                var oldValue = _orderPayID;
                _orderPayID = value;
                // The null check comes first and Equals runs only when value holds a number, so
                // null over null is still reported while 7 over 7 is not.
                if (value == null || !value.Equals(oldValue))
                {
                    // No OnMappingPropertyChanged call here, unlike every other setter in this
                    // class.
                    OnPropertyChanged("OrderPayID", oldValue, _orderPayID);
                }
            }
        }

        private string _orderPayCode;
        [ColumnMapping(Name = "OrderPayCode")]
        public string OrderPayCode
        {
            get
            {
                return _orderPayCode;
            }
            set
            {
                var oldValue = _orderPayCode;
                // OrderPayCode is passed through SubStr(13), PayName through SubStr(50), IP
                // through SubStr(15) and AllIP through SubStr(65).
                _orderPayCode = value.SubStr(13);
                // This compares the raw incoming string, not the stored SubStr result, with the
                // old stored value. If SubStr returns something different, the same input assigned
                // twice is reported both times.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderPayCode", oldValue, _orderPayCode);
                    OnMappingPropertyChanged("OrderPayCode", oldValue, _orderPayCode);
                }
            }
        }

        private int? _payID;
        [ColumnMapping(Name = "PayID")]
        public int? PayID
        {
            get
            {
                return _payID;
            }
            set
            {
                var oldValue = _payID;
                _payID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayID", oldValue, _payID);
                    OnMappingPropertyChanged("PayID", oldValue, _payID);
                }
            }
        }

        private string _payName;
        [ColumnMapping(Name = "PayName")]
        public string PayName
        {
            get
            {
                return _payName;
            }
            set
            {
                var oldValue = _payName;
                _payName = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayName", oldValue, _payName);
                    OnMappingPropertyChanged("PayName", oldValue, _payName);
                }
            }
        }

        private int? _bankID;
        [ColumnMapping(Name = "BankID")]
        public int? BankID
        {
            get
            {
                return _bankID;
            }
            set
            {
                var oldValue = _bankID;
                _bankID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("BankID", oldValue, _bankID);
                    OnMappingPropertyChanged("BankID", oldValue, _bankID);
                }
            }
        }

        private decimal? _orderAmount;
        [ColumnMapping(Name = "OrderAmount")]
        public decimal? OrderAmount
        {
            get
            {
                return _orderAmount;
            }
            set
            {
                var oldValue = _orderAmount;
                _orderAmount = value;
                // Decimal Equals ignores scale, so changing OrderAmount from 100.0 to 100.00 sends
                // no notice but still replaces the stored value.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderAmount", oldValue, _orderAmount);
                    OnMappingPropertyChanged("OrderAmount", oldValue, _orderAmount);
                }
            }
        }

        private decimal? _getAmount;
        [ColumnMapping(Name = "GetAmount")]
        public decimal? GetAmount
        {
            get
            {
                return _getAmount;
            }
            set
            {
                var oldValue = _getAmount;
                _getAmount = value;
                // GetAmount and OrderAmount are independent columns; neither setter reads or
                // adjusts the other.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("GetAmount", oldValue, _getAmount);
                    OnMappingPropertyChanged("GetAmount", oldValue, _getAmount);
                }
            }
        }

        private DateTime? _payTime;
        [ColumnMapping(Name = "PayTime")]
        public DateTime? PayTime
        {
            get
            {
                return _payTime;
            }
            set
            {
                var oldValue = _payTime;
                _payTime = value;
                // DateTime Equals compares ticks and not Kind, so a PayTime differing only in Kind
                // is stored silently.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayTime", oldValue, _payTime);
                    OnMappingPropertyChanged("PayTime", oldValue, _payTime);
                }
            }
        }

        private Guid? _orderPayGUID;
        [ColumnMapping(Name = "OrderPayGUID")]
        public Guid? OrderPayGUID
        {
            get
            {
                return _orderPayGUID;
            }
            set
            {
                var oldValue = _orderPayGUID;
                _orderPayGUID = value;
                // Guid Equals compares the whole 128-bit value, so only a different Guid or a null
                // counts as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderPayGUID", oldValue, _orderPayGUID);
                    OnMappingPropertyChanged("OrderPayGUID", oldValue, _orderPayGUID);
                }
            }
        }

        private short? _statusFlag;
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get
            {
                return _statusFlag;
            }
            set
            {
                var oldValue = _statusFlag;
                // The column is short?, so an int value must be cast before it can be assigned.
                _statusFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        private string _iP;
        [ColumnMapping(Name = "IP")]
        public string IP
        {
            get
            {
                return _iP;
            }
            set
            {
                var oldValue = _iP;
                _iP = value.SubStr(15);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IP", oldValue, _iP);
                    OnMappingPropertyChanged("IP", oldValue, _iP);
                }
            }
        }

        private string _allIP;
        [ColumnMapping(Name = "AllIP")]
        public string AllIP
        {
            get
            {
                return _allIP;
            }
            set
            {
                var oldValue = _allIP;
                // As in the other text setters, the stored value is the SubStr result, and the two
                // notices below pass that result on, not the assigned string.
                _allIP = value.SubStr(65);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AllIP", oldValue, _allIP);
                    OnMappingPropertyChanged("AllIP", oldValue, _allIP);
                }
            }
        }
    }
}
