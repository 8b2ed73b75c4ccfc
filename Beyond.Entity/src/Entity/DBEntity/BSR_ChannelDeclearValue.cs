/*
 * Maps one row of the BSR_ChannelDeclearValue table to an object that holds a rule's declared
 * value, its maximum declared value and six audit columns. Every property works the same way. The
 * setter keeps the previous field value and stores the new one. If the new value is null or
 * differs from the old one, it calls OnPropertyChanged and then OnMappingPropertyChanged with the
 * old and new values. No property reads another, so setters can be called in any order, and the
 * class holds no state beyond its nine backing fields.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The TableMapping attribute names RuleID as the primary key and gives " RuleID Desc" as the
    /// default ordering, so rows with higher RuleID values come first unless another ordering is
    /// asked for. Each ColumnMapping attribute below ties a property to the column of the same
    /// name.
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "BSR_ChannelDeclearValue", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelDeclearValue : BaseEntity
    {
        #region Variables
        /// <summary>
        /// All backing fields are Nullable, so on a new instance every field starts as null rather
        /// than 0 or DateTime.MinValue.
        /// </summary>
        private Nullable<int> _ruleID;
        private Nullable<decimal> _declearValue;
        private Nullable<decimal> _maxDeclearValue;
        private Nullable<int> _createUser;
        private Nullable<DateTime> _createTime;
        private Nullable<int> _updateUser;
        private Nullable<DateTime> _updateTime;
        private Nullable<int> _deleteUser;
        private Nullable<DateTime> _deleteTime;
        #endregion

        [ColumnMapping(Name = "RuleID")]
        public Nullable<int> RuleID
        {
            get { return this._ruleID; }
            set
            {
                // The previous value is captured before the field is overwritten, so both
                // notification calls can report what the field held before.
                Nullable<int> oldValue = this._ruleID;
                this._ruleID = value;
                // The change test compares the incoming value with the old one. For example, going
                // from 5 to 5 raises nothing, and going from 5 to 7 raises both calls with old 5
                // and new 7. Any null assignment raises both calls, even when the field was
                // already null.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    // OnPropertyChanged always runs before OnMappingPropertyChanged, and both
                    // receive the same property name string, which must match the ColumnMapping
                    // name for this column.
                    OnPropertyChanged("RuleID", oldValue, this._ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
        }

        /// <summary>
        /// 申报价值
        /// 0：发货件的实际价值,可以操作员实际输入的价值为准
        ///正数：所有发货均时价值等于该值
        /// </summary>
        [ColumnMapping(Name = "DeclearValue")]
        public Nullable<decimal> DeclearValue
        {
            get { return this._declearValue; }
            set
            {
                Nullable<decimal> oldValue = this._declearValue;
                // The setter stores any decimal, including negative values, without checking the
                // 0-or-positive meaning given in the summary above.
                this._declearValue = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeclearValue", oldValue, this._declearValue);
                    OnMappingPropertyChanged("DeclearValue", oldValue, this._declearValue);
                }
            }
        }

        /// <summary>
        /// 最大申报价值
        /// 当 DeclearValue = 0时,若实际价值大于 MaxDeclearValue,则真实价值就是该值,为null或0则按实际价值来
        /// </summary>
        [ColumnMapping(Name = "MaxDeclearValue")]
        public Nullable<decimal> MaxDeclearValue
        {
            get { return this._maxDeclearValue; }
            set
            {
                Nullable<decimal> oldValue = this._maxDeclearValue;
                // Nothing here compares this value with DeclearValue. The cap described in the
                // summary is only a stored number until some other code applies it.
                this._maxDeclearValue = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("MaxDeclearValue", oldValue, this._maxDeclearValue);
                    OnMappingPropertyChanged("MaxDeclearValue", oldValue, this._maxDeclearValue);
                }
            }
        }

        /// <summary>
        /// The Create, Update and Delete user and time properties are never filled in by this
        /// class. They change only when a caller or the mapper assigns them, and they use the same
        /// notify-on-change setter.
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            get { return this._createUser; }
            set
            {
                Nullable<int> oldValue = this._createUser;
                this._createUser = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get { return this._createTime; }
            set
            {
                Nullable<DateTime> oldValue = this._createTime;
                this._createTime = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }

        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
            get { return this._updateUser; }
            set
            {
                Nullable<int> oldValue = this._updateUser;
                this._updateUser = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
                }
            }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            get { return this._updateTime; }
            set
            {
                Nullable<DateTime> oldValue = this._updateTime;
                this._updateTime = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get { return this._deleteUser; }
            set
            {
                Nullable<int> oldValue = this._deleteUser;
                this._deleteUser = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        /// <summary>
        /// DeleteTime is an ordinary nullable column here. Setting it does not remove the row or
        /// change any other field.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get { return this._deleteTime; }
            set
            {
                Nullable<DateTime> oldValue = this._deleteTime;
                this._deleteTime = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }
    }
}
