/*
 * Holds one row of Tst_TransportDetailTemp, a set of counts and weights per warehouse and day,
 * keyed by the auto-increment DetailID and built on BaseEntity's change tracking. The day is split
 * across three int columns, Year, Month and Date, rather than one DateTime. Every setter is
 * numeric and stores its value unchanged, with no SubStr step: it remembers the old value,
 * assigns, and then notifies the base class. Only the key skips OnMappingPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Tst_TransportDetailTemp.cs
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportDetailTemp", PrimaryKey = "DetailID", DefaultOrderBy = " DetailID Desc")]
    public class Tst_TransportDetailTemp : BaseEntity
    {
        /// <summary>
        /// Backing field for the key; it remains null until assigned.
        /// </summary>
        private int? _detailID;

        /// <summary>
        /// Year, month and day are three separate ints with no range or calendar check, so a Month
        /// of 13 is stored as given.
        /// </summary>
        private int? _year;

        private int? _month;

        private int? _date;

        private int? _vWarehouseID;

        /// <summary>
        /// Counts are ints and weights are decimals, so the weight fields keep fractional values
        /// and their scale.
        /// </summary>
        private int? _storageCount;

        private decimal? _storageWeight;

        private int? _mergerCount;

        private int? _outWarehouseCount;

        private decimal? _outWarehouseWeight;

        private int? _transportCount;

        /// <summary>
        /// This key is named in the TableMapping above and flagged AutoIncrement in its column
        /// mapping.
        /// </summary>
        [ColumnMapping(Name = "DetailID", AutoIncrement = true)]
        public int? DetailID
        {
            get { return _detailID; }
            set
            {
                // The old value is kept so that both values can be passed to the change
                // notification.
                var oldValue = _detailID;
                _detailID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The key reports only through OnPropertyChanged, unlike every other column in
                    // this class.
                    this.OnPropertyChanged("DetailID", oldValue, _detailID);
                }

            }
        }
        /// <summary>
        /// 年
        /// </summary>
        [ColumnMapping(Name = "Year")]
        public int? Year
        {
            get { return _year; }
            set
            {
                var oldValue = _year;
                // Null always counts as a change; otherwise Nullable Equals compares values, so 3
                // after 3 raises nothing.
                _year = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Year", oldValue, _year);
                    this.OnMappingPropertyChanged("Year", oldValue, _year);
                }

            }
        }
        /// <summary>
        /// 月
        /// </summary>
        [ColumnMapping(Name = "Month")]
        public int? Month
        {
            get { return _month; }
            set
            {
                var oldValue = _month;
                _month = value;
                // The month is stored as given; nothing converts or checks it.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Month", oldValue, _month);
                    this.OnMappingPropertyChanged("Month", oldValue, _month);
                }

            }
        }
        /// <summary>
        /// 日
        /// </summary>
        [ColumnMapping(Name = "Date")]
        public int? Date
        {
            get { return _date; }
            set
            {
                var oldValue = _date;
                _date = value;
                // Holds the day number as an int, not a DateTime.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Date", oldValue, _date);
                    this.OnMappingPropertyChanged("Date", oldValue, _date);
                }

            }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        [ColumnMapping(Name = "VWarehouseID")]
        public int? VWarehouseID
        {
            get { return _vWarehouseID; }
            set
            {
                var oldValue = _vWarehouseID;
                _vWarehouseID = value;
                // The warehouse ID follows the same null-or-different rule.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
                    this.OnMappingPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
                }

            }
        }
        /// <summary>
        /// 入库数量 TransportStorageCount
        /// </summary>
        [ColumnMapping(Name = "StorageCount")]
        public int? StorageCount
        {
            get { return _storageCount; }
            set
            {
                var oldValue = _storageCount;
                _storageCount = value;
                // Storage count is stored with no check against zero or negative input.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("StorageCount", oldValue, _storageCount);
                    this.OnMappingPropertyChanged("StorageCount", oldValue, _storageCount);
                }

            }
        }
        /// <summary>
        /// 入库重量 ，转运应多合一列
        /// </summary>
        [ColumnMapping(Name = "StorageWeight")]
        public decimal? StorageWeight
        {
            get { return _storageWeight; }
            set
            {
                var oldValue = _storageWeight;
                // Decimal Equals compares numeric value, so 1.0 followed by 1.00 raises no
                // notification even though the field now holds the value with the new scale.
                _storageWeight = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("StorageWeight", oldValue, _storageWeight);
                    this.OnMappingPropertyChanged("StorageWeight", oldValue, _storageWeight);
                }

            }
        }
        /// <summary>
        /// 多合一数量
        /// </summary>
        [ColumnMapping(Name = "MergerCount")]
        public int? MergerCount
        {
            get { return _mergerCount; }
            set
            {
                var oldValue = _mergerCount;
                // The merge count follows the same int rule as the other counts.
                _mergerCount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("MergerCount", oldValue, _mergerCount);
                    this.OnMappingPropertyChanged("MergerCount", oldValue, _mergerCount);
                }

            }
        }
        /// <summary> 
        /// 出库数量 TransportOutWarehouseCount
        /// </summary>
        [ColumnMapping(Name = "OutWarehouseCount")]
        public int? OutWarehouseCount
        {
            get { return _outWarehouseCount; }
            set
            {
                var oldValue = _outWarehouseCount;
                // The out-of-warehouse count is not compared with StorageCount here.
                _outWarehouseCount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("OutWarehouseCount", oldValue, _outWarehouseCount);
                    this.OnMappingPropertyChanged("OutWarehouseCount", oldValue, _outWarehouseCount);
                }

            }
        }
        /// <summary>
        /// 出库重量 TransportOutWarehouseWeight 
        /// </summary>
        [ColumnMapping(Name = "OutWarehouseWeight")]
        public decimal? OutWarehouseWeight
        {
            get { return _outWarehouseWeight; }
            set
            {
                var oldValue = _outWarehouseWeight;
                // Same decimal comparison as StorageWeight: equal values with a different scale
                // count as unchanged.
                _outWarehouseWeight = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("OutWarehouseWeight", oldValue, _outWarehouseWeight);
                    this.OnMappingPropertyChanged("OutWarehouseWeight", oldValue, _outWarehouseWeight);
                }

            }
        }
        /// <summary>
        /// 运输数量 TransportCount
        /// </summary>
        [ColumnMapping(Name = "TransportCount")]
        public int? TransportCount
        {
            get { return _transportCount; }
            set
            {
                var oldValue = _transportCount;
                // The transport count is the last column; it notifies in the same order as the
                // rest.
                _transportCount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TransportCount", oldValue, _transportCount);
                    this.OnMappingPropertyChanged("TransportCount", oldValue, _transportCount);
                }

            }
        }
    }
}
