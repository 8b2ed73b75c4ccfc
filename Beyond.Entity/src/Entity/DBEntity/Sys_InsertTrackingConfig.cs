/*
 * Holds one row of the Sys_InsertTrackingConfig table as a BaseEntity whose columns sit in
 * nullable backing fields, so an unset or NULL column stays null instead of 0, false or a default
 * date. Each property setter runs the same sequence: keep the old field value, write the new one,
 * then, unless the write is judged unchanged, report the column name, old value and stored value
 * to OnPropertyChanged and then OnMappingPropertyChanged. The ChannelCode setter passes its input
 * through SubStr before storing it, and the Id setter reports only to OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The key column Id and the ColumnMapping names below must agree with this table mapping;
    /// Serializable lets formatters that honor it persist the private backing fields directly.
    /// </summary>
    [Serializable, TableMapping(Name="Sys_InsertTrackingConfig", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class Sys_InsertTrackingConfig : BaseEntity
    {
        /// <summary>
        /// Private backing fields; code inside this class that wrote them directly would skip both
        /// change events.
        /// </summary>
        private int? _id;
        private int? _warehouseId;
        private int? _productChannelId;
        private string _channelCode;
        private bool? _statusFlag;
        private bool? _insertTracking;
        private bool? _insertTrackingAtBatchChange;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;

        [ColumnMapping(Name="ChannelCode")]
        public string ChannelCode
        {
            get
            {
                return this._channelCode;
            }
            set
            {
                // The old value is kept first because the field is overwritten before the events
                // are raised, and both events need it.
                string str = this._channelCode;
                // The field receives SubStr's result with limit 20, yet the check below compares
                // the raw input, so whenever SubStr returns something other than its input,
                // assigning that same input again still reports a change.
                this._channelCode = value.SubStr(20);
                // A null input always counts as a change, even over a null field; a non-null input
                // is compared ordinally with the old stored string, and only an exact match stays
                // silent.
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("ChannelCode", str, this._channelCode);
                    this.OnMappingPropertyChanged("ChannelCode", str, this._channelCode);
                }
            }
        }

        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                DateTime? nullable = this._createTime;
                this._createTime = value;
                // Boxing the old DateTime? yields null when it had no value, so Equals returns
                // false and a first assignment is reported; a null new value skips the comparison
                // and is reported every time.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("CreateTime", nullable, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", nullable, this._createTime);
                }
            }
        }

        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                int? nullable = this._createUser;
                this._createUser = value;
                // Traced: old 7, new 7 gives Equals true and no events; old null, new 7 reports a
                // change; new null reports a change even when the old value was null too.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("CreateUser", nullable, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", nullable, this._createUser);
                }
            }
        }

        [ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                DateTime? nullable = this._deleteTime;
                this._deleteTime = value;
                // Clearing DeleteTime by assigning null raises both events on every call, since
                // the null branch never looks at the old value.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("DeleteTime", nullable, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", nullable, this._deleteTime);
                }
            }
        }

        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                int? nullable = this._deleteUser;
                this._deleteUser = value;
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("DeleteUser", nullable, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", nullable, this._deleteUser);
                }
            }
        }

        [ColumnMapping(Name="Id", AutoIncrement=true)]
        public int? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                int? nullable = this._id;
                this._id = value;
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    // Only OnPropertyChanged is called here; unlike every other setter in this
                    // class, an Id change never reaches OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", nullable, this._id);
                }
            }
        }

        [ColumnMapping(Name="InsertTracking")]
        public bool? InsertTracking
        {
            get
            {
                return this._insertTracking;
            }
            set
            {
                bool? nullable = this._insertTracking;
                this._insertTracking = value;
                // bool? has three states: true over false or false over true reports a change,
                // false over false stays silent, and true or false over null is reported because
                // the boxed old value is null.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("InsertTracking", nullable, this._insertTracking);
                    this.OnMappingPropertyChanged("InsertTracking", nullable, this._insertTracking);
                }
            }
        }

        [ColumnMapping(Name="InsertTrackingAtBatchChange")]
        public bool? InsertTrackingAtBatchChange
        {
            get
            {
                return this._insertTrackingAtBatchChange;
            }
            set
            {
                bool? nullable = this._insertTrackingAtBatchChange;
                this._insertTrackingAtBatchChange = value;
                // This flag is set on its own; no setter here reads or adjusts InsertTracking or
                // any other column.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("InsertTrackingAtBatchChange", nullable, this._insertTrackingAtBatchChange);
                    this.OnMappingPropertyChanged("InsertTrackingAtBatchChange", nullable, this._insertTrackingAtBatchChange);
                }
            }
        }

        [ColumnMapping(Name="ProductChannelId")]
        public int? ProductChannelId
        {
            get
            {
                return this._productChannelId;
            }
            set
            {
                int? nullable = this._productChannelId;
                this._productChannelId = value;
                // Zero is an ordinary value here: 0 over 0 is silent, while 0 over null is
                // reported.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("ProductChannelId", nullable, this._productChannelId);
                    this.OnMappingPropertyChanged("ProductChannelId", nullable, this._productChannelId);
                }
            }
        }

        [ColumnMapping(Name="StatusFlag")]
        public bool? StatusFlag
        {
            get
            {
                return this._statusFlag;
            }
            set
            {
                bool? nullable = this._statusFlag;
                this._statusFlag = value;
                // As with the other bool? columns, assigning null to StatusFlag reports a change
                // even when it was already null.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("StatusFlag", nullable, this._statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", nullable, this._statusFlag);
                }
            }
        }

        [ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            get
            {
                return this._updateTime;
            }
            set
            {
                DateTime? nullable = this._updateTime;
                this._updateTime = value;
                // DateTime.Equals compares ticks only, so two times with equal ticks but a
                // different Kind count as unchanged and raise no events.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("UpdateTime", nullable, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", nullable, this._updateTime);
                }
            }
        }

        [ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser
        {
            get
            {
                return this._updateUser;
            }
            set
            {
                int? nullable = this._updateUser;
                this._updateUser = value;
                // The old and new values passed to both events are the nullable fields themselves,
                // so handlers see null where a column was unset.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("UpdateUser", nullable, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", nullable, this._updateUser);
                }
            }
        }

        [ColumnMapping(Name="WarehouseId")]
        public int? WarehouseId
        {
            get
            {
                return this._warehouseId;
            }
            set
            {
                int? nullable = this._warehouseId;
                this._warehouseId = value;
                // The same rule as the other int? columns applies: only a non-null value equal to
                // the old one suppresses the two events.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("WarehouseId", nullable, this._warehouseId);
                    this.OnMappingPropertyChanged("WarehouseId", nullable, this._warehouseId);
                }
            }
        }
    }
}
