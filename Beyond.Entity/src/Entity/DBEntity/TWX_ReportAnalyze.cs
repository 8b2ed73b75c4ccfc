/*
 * Holds one row of the TWX_ReportAnalyze table as a serializable entity whose nullable fields back
 * its mapped properties. Each setter stores the new value first and then raises OnPropertyChanged
 * when the value is null or not equal to the previous one. Every column except the auto-increment
 * ID also raises OnMappingPropertyChanged. Year, Month and Day are separate integer columns, and
 * nothing here checks that they form a real date or that the amounts are non-negative.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 物流报表-分析表
    /// </summary>
    [TableMapping(Name = "TWX_ReportAnalyze", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    [Serializable()]
    public class TWX_ReportAnalyze : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model

        /// <summary>
        /// Every backing field starts as null, so a new entity has no value in any column until a
        /// setter runs.
        /// </summary>
        private int? _iD;
        private int? _year;
        private int? _month;
        private int? _day;
        private decimal? _orderAmount;
        private decimal? _weight;
        private int? _count;
        private int? _type;
        /// <summary>
        /// 自增长主键
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            // The key raises only OnPropertyChanged, never OnMappingPropertyChanged, unlike every
            // other column in this class.
            set { object old = _iD; _iD = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("ID", old, _iD); } }
            get { return _iD; }
        }
        [ColumnMapping(Name = "Year")]
        public int? Year
        {
            // The old value is boxed before the assignment so it can be passed to both
            // notifications. Assigning null always notifies, even over null, while assigning 5
            // over 5 stores it again silently.
            set { object old = _year; _year = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Year", old, _year); OnMappingPropertyChanged("Year", old, _year); } }
            get { return _year; }
        }
        [ColumnMapping(Name = "Month")]
        public int? Month
        {
            set { object old = _month; _month = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Month", old, _month); OnMappingPropertyChanged("Month", old, _month); } }
            get { return _month; }
        }
        [ColumnMapping(Name = "Day")]
        public int? Day
        {
            set { object old = _day; _day = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Day", old, _day); OnMappingPropertyChanged("Day", old, _day); } }
            get { return _day; }
        }
        [ColumnMapping(Name = "OrderAmount")]
        public decimal? OrderAmount
        {
            // Decimal equality ignores scale, so setting 1.00 over 1.0 replaces the stored value
            // with 1.00 but raises no notification.
            set { object old = _orderAmount; _orderAmount = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("OrderAmount", old, _orderAmount); OnMappingPropertyChanged("OrderAmount", old, _orderAmount); } }
            get { return _orderAmount; }
        }
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            set { object old = _weight; _weight = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Weight", old, _weight); OnMappingPropertyChanged("Weight", old, _weight); } }
            get { return _weight; }
        }
        [ColumnMapping(Name = "Count")]
        public int? Count
        {
            set { object old = _count; _count = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Count", old, _count); OnMappingPropertyChanged("Count", old, _count); } }
            get { return _count; }
        }
        [ColumnMapping(Name = "Type")]
        public int? Type
        {
            set { object old = _type; _type = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("Type", old, _type); OnMappingPropertyChanged("Type", old, _type); } }
            get { return _type; }
        }
        #endregion Model

    }
}
