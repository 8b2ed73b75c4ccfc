/*
 * Maps one row of TR_AvoidForecastConfig. It holds nullable ids named for a warehouse, destination
 * country and channel, a Remark string, creator and deleter ids with their dates, and a
 * non-nullable CarryPort. Each setter captures the old value, assigns the new one, and then raises
 * change notifications on BaseEntity with both values, so a handler reads the updated field. Id is
 * the exception and raises only OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    [TableMapping(Name="TR_AvoidForecastConfig", PrimaryKey="Id", DefaultOrderBy=" Id Desc"), Serializable]
    public class TR_AvoidForecastConfig : BaseEntity
    {
        /// <summary>
        /// Every field except _carryPort is nullable, so an unset column reads as null while
        /// CarryPort reads 0.
        /// </summary>
        private int? _id;
        private int? _wareHoseId;
        private int? _dESTCountryID;
        private int? _channelId;
        private string _remark;
        private int? _createUser;
        private DateTime? _createDate;
        private int? _deleteUser;
        private DateTime? _deleteDate;
        private int _carryPort;

        /// <summary>
        /// Id is the auto-increment primary key. Its setter raises only OnPropertyChanged, never
        /// OnMappingPropertyChanged, unlike every other column in this class.
        /// </summary>
        [ColumnMapping(Name="Id", AutoIncrement=true)]
        public int? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The old value is read before the assignment so the notification can carry the
                // old and new values side by side.
                int? nullable = this._id;
                this._id = value;
                int? nullable2 = value;
                // GetValueOrDefault is passed to Equals(object), which matches a boxed int? of the
                // same value. So old 7 and new 7 is silent, old 7 and new 8 notifies, and a null
                // new value always notifies.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("Id", nullable, this._id);
                }
            }
        }

        [ColumnMapping(Name="WareHoseId")]
        public int? WareHoseId
        {
            get
            {
                return this._wareHoseId;
            }
            set
            {
                int? nullable = this._wareHoseId;
                this._wareHoseId = value;
                int? nullable2 = value;
                // WareHoseId follows the same change rule as Id. Setting it to null twice raises
                // both events each time, because a null new value never counts as unchanged.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("WareHoseId", nullable, this._wareHoseId);
                    base.OnMappingPropertyChanged("WareHoseId", nullable, this._wareHoseId);
                }
            }
        }

        [ColumnMapping(Name="DESTCountryID")]
        public int? DESTCountryID
        {
            get
            {
                return this._dESTCountryID;
            }
            set
            {
                int? nullable = this._dESTCountryID;
                this._dESTCountryID = value;
                int? nullable2 = value;
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    // Both notifications are raised in a fixed order, OnPropertyChanged then
                    // OnMappingPropertyChanged, each with the value before and after the
                    // assignment.
                    base.OnPropertyChanged("DESTCountryID", nullable, this._dESTCountryID);
                    base.OnMappingPropertyChanged("DESTCountryID", nullable, this._dESTCountryID);
                }
            }
        }

        [ColumnMapping(Name="ChannelId")]
        public int? ChannelId
        {
            get
            {
                return this._channelId;
            }
            set
            {
                int? nullable = this._channelId;
                this._channelId = value;
                int? nullable2 = value;
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("ChannelId", nullable, this._channelId);
                    base.OnMappingPropertyChanged("ChannelId", nullable, this._channelId);
                }
            }
        }

        [ColumnMapping(Name="Remark")]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                string _remark = this._remark;
                // Remark goes through SubStr with a limit of 500, while the change test compares
                // the raw input with the previous stored value.
                this._remark = value.SubStr<string>(500);
                // A null Remark always notifies. Otherwise string.Equals is ordinal and
                // case-sensitive, so a change of letter case alone counts as a change.
                if ((value == null) || !value.Equals(_remark))
                {
                    base.OnPropertyChanged("Remark", _remark, this._remark);
                    base.OnMappingPropertyChanged("Remark", _remark, this._remark);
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
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("CreateUser", nullable, this._createUser);
                    base.OnMappingPropertyChanged("CreateUser", nullable, this._createUser);
                }
            }
        }

        [ColumnMapping(Name="CreateDate")]
        public DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                DateTime? nullable = this._createDate;
                this._createDate = value;
                DateTime? nullable2 = value;
                // DateTime? compares through DateTime.Equals, which matches on ticks only. Two
                // dates with the same ticks but a different Kind count as equal and raise nothing.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("CreateDate", nullable, this._createDate);
                    base.OnMappingPropertyChanged("CreateDate", nullable, this._createDate);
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
                    base.OnMappingPropertyChanged("DeleteUser", nullable, this._deleteUser);
                }
            }
        }

        [ColumnMapping(Name="DeleteDate")]
        public DateTime? DeleteDate
        {
            get
            {
                return this._deleteDate;
            }
            set
            {
                DateTime? nullable = this._deleteDate;
                this._deleteDate = value;
                DateTime? nullable2 = value;
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("DeleteDate", nullable, this._deleteDate);
                    base.OnMappingPropertyChanged("DeleteDate", nullable, this._deleteDate);
                }
            }
        }

        /// <summary>
        /// CarryPort is a plain int, so it cannot be null and is 0 on a new instance.
        /// </summary>
        [ColumnMapping(Name="CarryPort")]
        public int CarryPort
        {
            get
            {
                return this._carryPort;
            }
            set
            {
                int _carryPort = this._carryPort;
                this._carryPort = value;
                int newCarryPort = value;
                // With no null case, the events fire only when the value differs. 0 to 0 is
                // silent, while 0 to 2 notifies with old 0 and new 2.
                if (!newCarryPort.Equals(_carryPort))
                {
                    base.OnPropertyChanged("CarryPort", _carryPort, this._carryPort);
                    base.OnMappingPropertyChanged("CarryPort", _carryPort, this._carryPort);
                }
            }
        }
    }
}
