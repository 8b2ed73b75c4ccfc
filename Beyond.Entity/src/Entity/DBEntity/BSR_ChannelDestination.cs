/*
 * Maps one row of the BSR_ChannelDestination table to an object that holds a rule's destination
 * country area, province area and six audit columns. Each setter saves the previous field value
 * and assigns the new one. When the new value is null or not equal to the old one, it calls
 * OnPropertyChanged and then OnMappingPropertyChanged, passing the property name, the old value
 * and the stored value. The properties are independent: no setter reads or adjusts another field,
 * and no call order between them is required.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The mapping attribute sets RuleID as the primary key and orders rows by RuleID descending by
    /// default. The class has no ID of its own for the destination, so RuleID identifies the row.
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "BSR_ChannelDestination", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelDestination : BaseEntity
    {
        #region Variables
        private Nullable<int> _ruleID;
        /// <summary>
        /// Country and province are stored as separate nullable integer IDs. Either can be null on
        /// its own, for example a country with no province.
        /// </summary>
        private Nullable<int> _countryAreaID;
        private Nullable<int> _provinceAreaID;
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
                // The old value is read first because the field is overwritten on the next line
                // and the notifications need both values.
                Nullable<int> oldValue = this._ruleID;
                this._ruleID = value;
                // Equality goes through Nullable.Equals. For example, old null with new 3 gives a
                // change, old 3 with new 3 gives none, and new null always counts as a change.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    // Both calls are made only inside this branch, so assigning an equal non-null
                    // value leaves no trace in either notification.
                    OnPropertyChanged("RuleID", oldValue, this._ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
        }

        [ColumnMapping(Name = "CountryAreaID")]
        public Nullable<int> CountryAreaID
        {
            get { return this._countryAreaID; }
            set
            {
                Nullable<int> oldValue = this._countryAreaID;
                // The country ID is stored as given. No lookup confirms that it exists.
                this._countryAreaID = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("CountryAreaID", oldValue, this._countryAreaID);
                    OnMappingPropertyChanged("CountryAreaID", oldValue, this._countryAreaID);
                }
            }
        }

        [ColumnMapping(Name = "ProvinceAreaID")]
        public Nullable<int> ProvinceAreaID
        {
            get { return this._provinceAreaID; }
            set
            {
                Nullable<int> oldValue = this._provinceAreaID;
                // The setter does not check that the province ID belongs to the country in
                // CountryAreaID, so mismatched pairs are stored as assigned.
                this._provinceAreaID = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("ProvinceAreaID", oldValue, this._provinceAreaID);
                    OnMappingPropertyChanged("ProvinceAreaID", oldValue, this._provinceAreaID);
                }
            }
        }

        /// <summary>
        /// The audit properties below share the same pattern and are not stamped automatically. A
        /// caller must assign the user IDs and times itself.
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
                // Assigning null to DeleteTime when it is already null still raises both calls,
                // because the null check comes before the equality check.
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
