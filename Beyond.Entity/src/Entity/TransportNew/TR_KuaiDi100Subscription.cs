/*
 * Maps one row of TR_KuaiDi100Subscription: an order code and a tracking code, a status flag, and
 * create and delete audit pairs. Each setter keeps the old value and stores the new one. It raises
 * OnPropertyChanged and OnMappingPropertyChanged with both values, unless the new value is
 * non-null and equal to the old. The auto-increment ID raises only OnPropertyChanged, and the two
 * code strings pass through SubStr with a limit of 50.
 */
namespace Beyond.Entity.TransportNew
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// The key column here is spelled ID, unlike the Id of the other entities, and the default
    /// order is ID descending.
    /// </summary>
    [TableMapping(Name="TR_KuaiDi100Subscription", PrimaryKey="ID", DefaultOrderBy=" ID Desc"), Serializable]
    public class TR_KuaiDi100Subscription : BaseEntity
    {
        private int? _iD;
        private string _orderCode;
        private string _trackingCode;
        private int? _statusFlag;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        /// <summary>
        /// No field has an initializer, so a new subscription reads null for every column, the ID
        /// included.
        /// </summary>
        private DateTime? _deleteTime;

        [ColumnMapping(Name="ID", AutoIncrement=true)]
        public int? ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                int? nullable = this._iD;
                this._iD = value;
                int? nullable2 = value;
                // Old 4 and new 4 is silent; old null and new 4 notifies with null and 4.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("ID", nullable, this._iD);
                }
            }
        }

        [ColumnMapping(Name="OrderCode")]
        public string OrderCode
        {
            get
            {
                return this._orderCode;
            }
            set
            {
                string _orderCode = this._orderCode;
                // The change test uses the raw input. An OrderCode that SubStr alters counts as
                // changed on every assignment, even when the same string is given each time.
                this._orderCode = value.SubStr<string>(50);
                if ((value == null) || !value.Equals(_orderCode))
                {
                    base.OnPropertyChanged("OrderCode", _orderCode, this._orderCode);
                    base.OnMappingPropertyChanged("OrderCode", _orderCode, this._orderCode);
                }
            }
        }

        [ColumnMapping(Name="TrackingCode")]
        public string TrackingCode
        {
            get
            {
                return this._trackingCode;
            }
            set
            {
                string _trackingCode = this._trackingCode;
                this._trackingCode = value.SubStr<string>(50);
                // A null TrackingCode always notifies, including when the stored code was already
                // null.
                if ((value == null) || !value.Equals(_trackingCode))
                {
                    base.OnPropertyChanged("TrackingCode", _trackingCode, this._trackingCode);
                    base.OnMappingPropertyChanged("TrackingCode", _trackingCode, this._trackingCode);
                }
            }
        }

        [ColumnMapping(Name="StatusFlag")]
        public int? StatusFlag
        {
            get
            {
                return this._statusFlag;
            }
            set
            {
                int? nullable = this._statusFlag;
                this._statusFlag = value;
                int? nullable2 = value;
                // StatusFlag accepts any int or null, and no range is checked. 0 to 0 is silent,
                // while 0 to -1 notifies.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("StatusFlag", nullable, this._statusFlag);
                    base.OnMappingPropertyChanged("StatusFlag", nullable, this._statusFlag);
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
                int? nullable2 = value;
                // User ids compare by value, so assigning the same user id again raises nothing;
                // only a different id or null notifies.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("CreateUser", nullable, this._createUser);
                    base.OnMappingPropertyChanged("CreateUser", nullable, this._createUser);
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
                DateTime? nullable2 = value;
                // CreateTime equality uses DateTime ticks, so a value with the same ticks but a
                // different Kind is treated as unchanged.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("CreateTime", nullable, this._createTime);
                    base.OnMappingPropertyChanged("CreateTime", nullable, this._createTime);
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
                int? nullable2 = value;
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("DeleteUser", nullable, this._deleteUser);
                    // DeleteUser and DeleteTime are set independently; nothing in this class keeps
                    // them in step.
                    base.OnMappingPropertyChanged("DeleteUser", nullable, this._deleteUser);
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
                DateTime? nullable2 = value;
                // Clearing DeleteTime to null raises both events, and so does clearing a
                // DeleteTime that is already null.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("DeleteTime", nullable, this._deleteTime);
                    base.OnMappingPropertyChanged("DeleteTime", nullable, this._deleteTime);
                }
            }
        }
    }
}
