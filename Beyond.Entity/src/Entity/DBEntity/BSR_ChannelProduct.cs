/*
 * Maps one row of the BSR_ChannelProduct table to an object that links a rule to a product ID. It
 * holds six audit columns and a nullable Default flag. Every property saves the old field value,
 * stores the new one, and, when the new value is null or not equal to the old one, calls
 * OnPropertyChanged and then OnMappingPropertyChanged with the property name and both values. No
 * setter touches another field, so values can be assigned in any order.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The mapping makes RuleID the primary key and orders rows by RuleID descending unless told
    /// otherwise.
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "BSR_ChannelProduct", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelProduct : BaseEntity
    {
        #region Variables
        private Nullable<int> _ruleID;
        /// <summary>
        /// ProductID is stored as given. Nothing here checks that the product exists.
        /// </summary>
        private Nullable<int> _productID;
        private Nullable<int> _createUser;
        private Nullable<DateTime> _createTime;
        private Nullable<int> _updateUser;
        private Nullable<DateTime> _updateTime;
        private Nullable<int> _deleteUser;
        private Nullable<DateTime> _deleteTime;
        /// <summary>
        /// The Default flag is a nullable bool, so besides true and false it can be null, which is
        /// a third state distinct from false.
        /// </summary>
        private Nullable<bool> _default;
        #endregion

        [ColumnMapping(Name = "RuleID")]
        public Nullable<int> RuleID
        {
            get { return this._ruleID; }
            set
            {
                // The previous value is kept so the notifications can report it after the field
                // has been overwritten.
                Nullable<int> oldValue = this._ruleID;
                this._ruleID = value;
                // A change is detected with Nullable.Equals. For example, 4 to 9 is a change, 9 to
                // 9 is not, and any null assignment counts as a change even if the field was null.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    // OnPropertyChanged runs first and OnMappingPropertyChanged second, both with
                    // the name "RuleID", which matches its column.
                    OnPropertyChanged("RuleID", oldValue, this._ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
        }

        [ColumnMapping(Name = "ProductID")]
        public Nullable<int> ProductID
        {
            get { return this._productID; }
            set
            {
                Nullable<int> oldValue = this._productID;
                // The product ID uses the same notify-on-change setter. An equal non-null value
                // produces no calls.
                this._productID = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("ProductID", oldValue, this._productID);
                    OnMappingPropertyChanged("ProductID", oldValue, this._productID);
                }
            }
        }

        /// <summary>
        /// The audit user and time properties are not filled in automatically. Callers set them,
        /// and each setter raises notifications the same way as the others.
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

        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get { return this._deleteTime; }
            set
            {
                // Setting DeleteTime only stores the time and notifies. It does not clear or
                // change any other property.
                Nullable<DateTime> oldValue = this._deleteTime;
                this._deleteTime = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }
        /// <summary>
        /// 是否默认的产品:1是,0否
        /// </summary>
        [ColumnMapping(Name = "Default")]
        public Nullable<bool> Default
        {
            get { return this._default; }
            set
            {
                // Default is compared like the other nullable fields. For example, true to true
                // raises nothing, true to false raises both calls, and null always raises them.
                Nullable<bool> oldValue = this._default;
                // The class does not enforce that only one product per rule is marked as the
                // default. Several rows can hold true.
                this._default = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("Default", oldValue, this._default);
                    OnMappingPropertyChanged("Default", oldValue, this._default);
                }
            }
        }
    }
}
