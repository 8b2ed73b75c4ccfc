/*
 * Maps one row of the Tst_ReportAnalyze table, keyed by an auto-increment ID and ordered by ID
 * descending by default, holding a year, month and day, an order amount, a weight, a count and a
 * type. Each setter remembers the old field, stores the new value, and raises change hooks only
 * when the value is null or differs from the old one. The ID setter calls only OnPropertyChanged.
 * Every other setter calls OnPropertyChanged and then OnMappingPropertyChanged, passing the column
 * name, the old value and the new value.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 【Tst_ReportAnalyze】每日统计报表信息
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_ReportAnalyze", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tst_ReportAnalyze : BaseEntity
    {
        #region 字段
        /// <summary>
        /// 主键
        /// </summary>
        private int? _iD;
        /// <summary>
        /// 年份
        /// </summary>
        private int? _year;
        /// <summary>
        /// 月份
        /// </summary>
        private int? _month;
        /// <summary>
        /// 日
        /// </summary>
        private int? _day;
        /// <summary>
        /// 订单总额
        /// </summary>
        private decimal? _orderAmount;
        /// <summary>
        /// 重量
        /// </summary>
        private decimal? _weight;
        /// <summary>
        /// 票数
        /// </summary>
        private int? _count;
        /// <summary>
        /// 统计类型
        /// </summary>
        private int? _type;
        #endregion

        #region 属性
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                // The previous value is captured before the overwrite, so the change check and
                // both hooks can still report it after the field holds the new one.
                var oldValue = this._iD;
                this._iD = value;

                // The null test comes first, so assigning null always notifies, even null over
                // null. A non-null value notifies only when it differs from the old one: 5 over 4
                // or 5 over null notifies, but 5 over 5 does not.
                if (value == null || !value.Equals(oldValue))
                {
                    // Unlike the other setters in this class, ID is reported only through
                    // OnPropertyChanged and never reaches OnMappingPropertyChanged.
                    this.OnPropertyChanged("ID", oldValue, this._iD);
                }
            }
        }
        /// <summary>
        /// 年份
        /// </summary>
        [ColumnMapping(Name = "Year")]
        public int? Year
        {
            get
            {
                return this._year;
            }
            set
            {
                var oldValue = this._year;
                this._year = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Year", oldValue, this._year);
                    // Both hooks get the same column name string used in ColumnMapping, then the
                    // old value and the stored new value, in that order.
                    this.OnMappingPropertyChanged("Year", oldValue, this._year);
                }
            }
        }
        /// <summary>
        /// 月份
        /// </summary>
        [ColumnMapping(Name = "Month")]
        public int? Month
        {
            get
            {
                return this._month;
            }
            set
            {
                var oldValue = this._month;
                this._month = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Month", oldValue, this._month);
                    // Month and Day are plain nullable ints with no range check, so 13 or 0 is
                    // stored and reported like any other value.
                    this.OnMappingPropertyChanged("Month", oldValue, this._month);
                }
            }
        }
        /// <summary>
        /// 日
        /// </summary>
        [ColumnMapping(Name = "Day")]
        public int? Day
        {
            get
            {
                return this._day;
            }
            set
            {
                var oldValue = this._day;
                this._day = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Day", oldValue, this._day);
                    this.OnMappingPropertyChanged("Day", oldValue, this._day);
                }
            }
        }
        /// <summary>
        /// 订单总额
        /// </summary>
        [ColumnMapping(Name = "OrderAmount")]
        public decimal? OrderAmount
        {
            get
            {
                return this._orderAmount;
            }
            set
            {
                var oldValue = this._orderAmount;
                this._orderAmount = value;

                // Decimal equality ignores scale, so setting 1.00 over 1.0 counts as unchanged and
                // raises nothing, while 1.0 over null does notify.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("OrderAmount", oldValue, this._orderAmount);
                    this.OnMappingPropertyChanged("OrderAmount", oldValue, this._orderAmount);
                }
            }
        }
        /// <summary>
        /// 重量
        /// </summary>
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                var oldValue = this._weight;
                this._weight = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Weight", oldValue, this._weight);
                    // The same scale rule applies here: changing Weight from 2.5 to 2.50 stays
                    // silent.
                    this.OnMappingPropertyChanged("Weight", oldValue, this._weight);
                }
            }
        }
        /// <summary>
        /// 票数
        /// </summary>
        [ColumnMapping(Name = "Count")]
        public int? Count
        {
            get
            {
                return this._count;
            }
            set
            {
                var oldValue = this._count;
                this._count = value;

                // Zero is a real value, not an absence, so 0 over null notifies and a second 0
                // over 0 does not.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Count", oldValue, this._count);
                    this.OnMappingPropertyChanged("Count", oldValue, this._count);
                }
            }
        }
        /// <summary>
        /// 统计类型
        /// </summary>
        [ColumnMapping(Name = "Type")]
        public int? Type
        {
            get
            {
                return this._type;
            }
            set
            {
                var oldValue = this._type;
                this._type = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Both hooks run after the field is written, so a handler that reads Type
                    // already sees the new value.
                    this.OnPropertyChanged("Type", oldValue, this._type);
                    this.OnMappingPropertyChanged("Type", oldValue, this._type);
                }
            }
        }
        #endregion
    }
}
