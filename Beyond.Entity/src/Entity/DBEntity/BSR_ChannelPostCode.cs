/*
 * Maps one row of the BSR_ChannelPostCode table to an object that holds a rule's post code text
 * and six audit columns. Every setter except PostCode stores the incoming value unchanged.
 * PostCode stores the result of the SubStr(32) extension, so the stored text can differ from the
 * assigned text. After storing, each setter calls OnPropertyChanged and then
 * OnMappingPropertyChanged with the old and stored values when the new value is null or not equal
 * to the old one.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// RuleID is declared as the primary key, and rows sort by RuleID descending by default.
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "BSR_ChannelPostCode", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelPostCode : BaseEntity
    {
        #region Variables
        private Nullable<int> _ruleID;
        /// <summary>
        /// The only string field. Unlike the nullable value types, its default is a null reference.
        /// </summary>
        private string _postCode;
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
                Nullable<int> oldValue = this._ruleID;
                this._ruleID = value;
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("RuleID", oldValue, this._ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
                }
            }
        }

        [ColumnMapping(Name = "PostCode")]
        public string PostCode
        {
            get { return this._postCode; }
            set
            {
                // The old value is the text stored earlier, which has already been through SubStr.
                string oldValue = this._postCode;
                // SubStr(32), from Hqew.DMSFrame.Utils.Extensions, produces the stored value.
                // Because it is an extension method, it is called even when value is null, and
                // what it returns then depends on that extension.
                this._postCode = value.SubStr(32);
                // The test compares the raw assigned value, not the stored one, with the old
                // stored text. If SubStr has altered a string, assigning that same string again
                // counts as a change, so both calls fire again.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    // Both calls report the stored text after SubStr, not the assigned text.
                    OnPropertyChanged("PostCode", oldValue, this._postCode);
                    OnMappingPropertyChanged("PostCode", oldValue, this._postCode);
                }
            }
        }

        /// <summary>
        /// The remaining audit properties follow the plain pattern: store the value, then notify on
        /// null or a change.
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
                // A null DeleteTime always triggers both notifications, whatever the field held
                // before.
                if ((value == null || value.Equals(oldValue) == false))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }
    }
}
