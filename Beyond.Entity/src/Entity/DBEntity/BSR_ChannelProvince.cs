/*
 * Maps one row of the BSR_ChannelProvince table to an object that holds a rule's province name as
 * text, plus six audit columns. The Province setter passes the assigned string through the
 * SubStr(50) extension before storing it. All other setters store values unchanged. Every setter
 * then calls OnPropertyChanged followed by OnMappingPropertyChanged with the old and stored values
 * whenever the new value is null or differs from the old one.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// RuleID is declared the primary key, with RuleID descending as the default sort order.
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "BSR_ChannelProvince", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelProvince : BaseEntity
    {
        #region Variables
        private Nullable<int> _ruleID;
        /// <summary>
        /// The province is kept as free text rather than as an area ID. Its default on a new
        /// instance is a null reference.
        /// </summary>
        private string _province;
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
                // The old value is captured before assignment so both notifications can carry it.
                Nullable<int> oldValue = this._ruleID;
                this._ruleID = value;
                // A null assignment always counts as a change. A non-null value counts only when
                // Nullable.Equals reports it differs from the old one.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("RuleID", oldValue, this._ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
        }

        [ColumnMapping(Name = "Province")]
        public string Province
        {
            get { return this._province; }
            set
            {
                // The old value is the previously stored text, which has already passed through
                // SubStr.
                string oldValue = this._province;
                // The stored text is whatever SubStr(50) returns for the assigned value. The
                // extension is also invoked when value is null, and the result then depends on
                // SubStr.
                this._province = value.SubStr(50);
                // The assigned value, not the stored one, is compared with the old text. If SubStr
                // has shortened a string, assigning it again still counts as a change and notifies
                // again.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    // Both calls receive the stored text, so listeners see the value after SubStr.
                    OnPropertyChanged("Province", oldValue, this._province);
                    OnMappingPropertyChanged("Province", oldValue, this._province);
                }
            }
        }

        /// <summary>
        /// The audit properties below are only stored and notified, never stamped by this class.
        /// Callers supply the user IDs and times.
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
                Nullable<DateTime> oldValue = this._deleteTime;
                this._deleteTime = value;
                // A null DeleteTime always raises both calls, even when the field was already
                // null.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }
    }
}
