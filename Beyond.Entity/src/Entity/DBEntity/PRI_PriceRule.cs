/*
 * Maps one row of PRI_PriceRule, keyed by the auto-increment PriceID and ordered by it descending.
 * A row carries a name and a description, the integer id columns ChannelID, WarehouseID, GroupID,
 * CurrencyID, WeightUnitID and CountryOfDestinationId, a BeginDateTime/EndDateTime pair, a
 * PriceStatus, and create and update stamps. Each property is a private field behind a setter that
 * records the old value, stores the new one and, on change or on null, reports the column name
 * with both values to BaseEntity. PriceID raises only OnPropertyChanged; all other columns raise
 * OnPropertyChanged followed by OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 主表实体类
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "PRI_PriceRule", PrimaryKey = "PriceID", DefaultOrderBy = " PriceID Desc")]
    public class PRI_PriceRule : BaseEntity
    {
        #region Model

        /// <summary>
        /// PriceID
        /// </summary>
        private int ? _priceID;
        /// <summary>
        /// Setting PriceID on an entity takes only the general property-changed path, so code
        /// listening for mapping changes is not told about the key.
        /// </summary>
        [ColumnMappingAttribute(Name = "PriceID", AutoIncrement = true)]
        public int ? PriceID
        {
            get { return _priceID; }
            set
            {
                var oldValue = _priceID;
                _priceID = value;
                // The guard matches the other setters: PriceID from 7 to 7 is silent, from 7 to 8
                // notifies, and null notifies even over null.
                if (value == null || !value.Equals(oldValue)) base.OnPropertyChanged("PriceID", oldValue, _priceID);
            }
        }

        /// <summary>
        /// PriceName
        /// </summary>
        private string _priceName;
        [ColumnMappingAttribute(Name = "PriceName")]
        public string PriceName
        {
            get { return _priceName; }
            set
            {
                var oldValue = _priceName;
                // PriceName is passed through SubStr with limit 200; because the change test uses
                // the raw input, re-assigning an input that SubStr alters notifies again each
                // time.
                _priceName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("PriceName", oldValue, _priceName);
                    // OnMappingPropertyChanged always follows OnPropertyChanged here, and both
                    // receive the stored, possibly SubStr-altered, value as the new value.
                    base.OnMappingPropertyChanged("PriceName", oldValue, _priceName);
				}
            }
        }

        /// <summary>
        /// ChannelID
        /// </summary>
        private int ? _channelID;
        /// <summary>
        /// ChannelID, WarehouseID and GroupID are stored as given; the entity does not check them
        /// against any other table.
        /// </summary>
        [ColumnMappingAttribute(Name = "ChannelID")]
        public int ? ChannelID
        {
            get { return _channelID; }
            set
            {
                var oldValue = _channelID;
                _channelID = value;
                // Assigning the same non-null ChannelID twice in a row raises nothing the second
                // time, while assigning null twice raises both notifications twice.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("ChannelID", oldValue, _channelID);
                    base.OnMappingPropertyChanged("ChannelID", oldValue, _channelID);
				}
            }
        }

        /// <summary>
        /// WarehouseID
        /// </summary>
        private int ? _warehouseID;
        [ColumnMappingAttribute(Name = "WarehouseID")]
        public int ? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var oldValue = _warehouseID;
                _warehouseID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                    base.OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
				}
            }
        }

        /// <summary>
        /// GroupID
        /// </summary>
        private int ? _groupID;
        [ColumnMappingAttribute(Name = "GroupID")]
        public int ? GroupID
        {
            get { return _groupID; }
            set
            {
                var oldValue = _groupID;
                _groupID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("GroupID", oldValue, _groupID);
                    base.OnMappingPropertyChanged("GroupID", oldValue, _groupID);
				}
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        private string _description;
        [ColumnMappingAttribute(Name = "Description")]
        public string Description
        {
            get { return _description; }
            set
            {
                var oldValue = _description;
                // The 500 limit passed to SubStr matches the Description columns of
                // PRI_PriceFreightValue and PRI_ZoneScheme.
                _description = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("Description", oldValue, _description);
                    base.OnMappingPropertyChanged("Description", oldValue, _description);
				}
            }
        }

        /// <summary>
        /// CurrencyID
        /// </summary>
        private int ? _currencyID;
        /// <summary>
        /// CurrencyID and WeightUnitID are bare ids; nothing in this entity converts prices or
        /// weights between units.
        /// </summary>
        [ColumnMappingAttribute(Name = "CurrencyID")]
        public int ? CurrencyID
        {
            get { return _currencyID; }
            set
            {
                var oldValue = _currencyID;
                _currencyID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CurrencyID", oldValue, _currencyID);
                    base.OnMappingPropertyChanged("CurrencyID", oldValue, _currencyID);
				}
            }
        }

        /// <summary>
        /// WeightUnitID
        /// </summary>
        private int ? _weightUnitID;
        [ColumnMappingAttribute(Name = "WeightUnitID")]
        public int ? WeightUnitID
        {
            get { return _weightUnitID; }
            set
            {
                var oldValue = _weightUnitID;
                _weightUnitID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("WeightUnitID", oldValue, _weightUnitID);
                    base.OnMappingPropertyChanged("WeightUnitID", oldValue, _weightUnitID);
				}
            }
        }

        /// <summary>
        /// BeginDateTime
        /// </summary>
        private DateTime ? _beginDateTime;
        /// <summary>
        /// BeginDateTime and EndDateTime are set independently; the setters do not require
        /// BeginDateTime to come before EndDateTime, and either may be null.
        /// </summary>
        [ColumnMappingAttribute(Name = "BeginDateTime")]
        public DateTime ? BeginDateTime
        {
            get { return _beginDateTime; }
            set
            {
                var oldValue = _beginDateTime;
                _beginDateTime = value;
                // For nullable DateTime, Equals compares the underlying ticks, so a value with the
                // same ticks but a different Kind is treated as unchanged and no notification
                // fires.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("BeginDateTime", oldValue, _beginDateTime);
                    base.OnMappingPropertyChanged("BeginDateTime", oldValue, _beginDateTime);
				}
            }
        }

        /// <summary>
        /// EndDateTime
        /// </summary>
        private DateTime ? _endDateTime;
        [ColumnMappingAttribute(Name = "EndDateTime")]
        public DateTime ? EndDateTime
        {
            get { return _endDateTime; }
            set
            {
                var oldValue = _endDateTime;
                _endDateTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					// Old and new values are reported as nullable DateTime, so a cleared
					// EndDateTime is passed on as null.
					base.OnPropertyChanged("EndDateTime", oldValue, _endDateTime);
                    base.OnMappingPropertyChanged("EndDateTime", oldValue, _endDateTime);
				}
            }
        }

        /// <summary>
        /// PriceStatus
        /// </summary>
        private int ? _priceStatus;
        /// <summary>
        /// PriceStatus is a plain nullable int; the entity attaches no meaning to its values and
        /// accepts any number.
        /// </summary>
        [ColumnMappingAttribute(Name = "PriceStatus")]
        public int ? PriceStatus
        {
            get { return _priceStatus; }
            set
            {
                var oldValue = _priceStatus;
                _priceStatus = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("PriceStatus", oldValue, _priceStatus);
                    base.OnMappingPropertyChanged("PriceStatus", oldValue, _priceStatus);
				}
            }
        }

        /// <summary>
        /// CreateUser
        /// </summary>
        private int ? _createUser;
        [ColumnMappingAttribute(Name = "CreateUser")]
        public int ? CreateUser
        {
            get { return _createUser; }
            set
            {
                // The old value is read before the overwrite; reading it afterwards would make
                // both notification arguments equal.
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    base.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
            }
        }

        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime ? _createTime;
        /// <summary>
        /// CreateTime and UpdateTime are not filled in by these setters; whatever the caller
        /// assigns is stored and reported.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime ? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    base.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
            }
        }

        /// <summary>
        /// UpdateUser
        /// </summary>
        private int ? _updateUser;
        [ColumnMappingAttribute(Name = "UpdateUser")]
        public int ? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					// Notifications run after the field is set, so a handler that reads UpdateUser
					// during OnPropertyChanged already sees the new value.
					base.OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    base.OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
            }
        }

        /// <summary>
        /// UpdateTime
        /// </summary>
        private DateTime ? _updateTime;
        [ColumnMappingAttribute(Name = "UpdateTime")]
        public DateTime ? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                // UpdateTime is not touched when other columns change; only an explicit assignment
                // here updates it.
                var oldValue = _updateTime;
                _updateTime = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    base.OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
            }
        }

        /// <summary>
        /// CountryOfDestinationId
        /// </summary>
        private int ? _countryOfDestinationId;
        /// <summary>
        /// CountryOfDestinationId follows the same pattern as the other id columns, including a
        /// notification on every null assignment.
        /// </summary>
        [ColumnMappingAttribute(Name = "CountryOfDestinationId")]
        public int ? CountryOfDestinationId
        {
            get { return _countryOfDestinationId; }
            set
            {
                var oldValue = _countryOfDestinationId;
                _countryOfDestinationId = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("CountryOfDestinationId", oldValue, _countryOfDestinationId);
                    base.OnMappingPropertyChanged("CountryOfDestinationId", oldValue, _countryOfDestinationId);
				}
            }
        }
        #endregion Model
    }
}
