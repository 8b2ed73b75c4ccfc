/*
 * Maps a Tst_AirlineReconciliation row: an auto-increment key, a single string holding several
 * delivery codes, a type code and a validity flag. Each setter stores the new value and raises
 * OnPropertyChanged when the value is null or differs from the old one by Equals. The non-key
 * columns also raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 航空对账记录
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_AirlineReconciliation", PrimaryKey = "AirlineReconciliationID", DefaultOrderBy = " AirlineReconciliationID Desc")]
    public class Tst_AirlineReconciliation : BaseEntity
    {
        /// <summary>
        /// IsValidFlag is int? rather than bool, so values other than 1 and null can be stored; no
        /// range is enforced.
        /// </summary>
        private int? _airlineReconciliationID;
        private string _deliveryCodes;
        private int? _type;
        private int? _isValidFlag;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "AirlineReconciliationID", AutoIncrement = true)]
        public int? AirlineReconciliationID
        {
            get { return _airlineReconciliationID; }
            set
            {
                var oldValue = _airlineReconciliationID;
                _airlineReconciliationID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AirlineReconciliationID", oldValue, _airlineReconciliationID);
                }
            }
        }

        /// <summary>
        /// 对账的交货单号(多个)
        /// </summary>
        [ColumnMapping(Name = "DeliveryCodes")]
        public string DeliveryCodes
        {
            get { return _deliveryCodes; }
            set
            {
                var oldValue = _deliveryCodes;
                _deliveryCodes = value;
                // The whole list is one string compared ordinally, so reordering the same codes
                // counts as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeliveryCodes", oldValue, _deliveryCodes);
                    OnMappingPropertyChanged("DeliveryCodes", oldValue, _deliveryCodes);
                }
            }
        }

        /// <summary>
        /// 对账类型
        /// </summary>
        [ColumnMapping(Name = "Type")]
        public int? Type
        {
            get { return _type; }
            set
            {
                var oldValue = _type;
                _type = value;
                // No set of allowed values is checked; any int is kept.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Type", oldValue, _type);
                    OnMappingPropertyChanged("Type", oldValue, _type);
                }
            }
        }

        /// <summary>
        /// 是否有效:1有效,空也视为有效
        /// </summary>
        [ColumnMapping(Name = "IsValidFlag")]
        public int? IsValidFlag
        {
            get { return _isValidFlag; }
            set
            {
                var oldValue = _isValidFlag;
                _isValidFlag = value;
                // Null is read as valid and also always fires a notification, so clearing a flag
                // that is already null still reports a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsValidFlag", oldValue, _isValidFlag);
                    OnMappingPropertyChanged("IsValidFlag", oldValue, _isValidFlag);
                }
            }
        }
    }
}
