/*
 * Holds one Mem_ActivitySign row: an activity id and name, a user id, a group id, a join timestamp
 * and an integer column mapped as GetType. Every setter captures the old field value, assigns the
 * new one, and raises OnPropertyChanged and OnMappingPropertyChanged with old and new values. It
 * skips both only when the new value is non-null and equal to the old. SignID differs by raising
 * only OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// SignID is the primary key and also the default descending sort column.
    /// </summary>
    [Serializable, TableMapping(Name="Mem_ActivitySign", PrimaryKey="SignID", DefaultOrderBy=" SignID Desc")]
    public class Mem_ActivitySign : BaseEntity
    {
        /// <summary>
        /// The fields hold values exactly as the setters leave them; ActivityName holds the SubStr
        /// result, not the raw input.
        /// </summary>
        private int? _activityID;
        private string _activityName;
        private int? _getType;
        private int? _lastGroupID;
        private DateTime? _joinTime;
        private int? _signID;
        private int? _userID;

        [ColumnMapping(Name="ActivityID")]
        public int? ActivityID
        {
            get
            {
                return this._activityID;
            }
            set
            {
                int? activityID = this._activityID;
                this._activityID = value;
                // Notification is skipped only for a non-null value equal to the old one. For
                // example, old 5 and new 5 raises nothing, while old 5 and new 7, or old null and
                // new null, raises both.
                if (!(value.HasValue && value.Equals(activityID)))
                {
                    // The (object) cast boxes the int?, so a null field reaches the listeners as a
                    // null reference.
                    base.OnPropertyChanged("ActivityID", activityID, (object) this._activityID);
                    base.OnMappingPropertyChanged("ActivityID", activityID, (object) this._activityID);
                }
            }
        }

        [ColumnMapping(Name="ActivityName")]
        public string ActivityName
        {
            get
            {
                return this._activityName;
            }
            set
            {
                string activityName = this._activityName;
                // The raw value is compared with the stored, already shortened old value. If
                // SubStr(value, 50) returns something other than its input, re-assigning the same
                // name raises both events again.
                this._activityName = CommonExt.SubStr(value, 50);
                if (!((value != null) && value.Equals(activityName)))
                {
                    base.OnPropertyChanged("ActivityName", activityName, this._activityName);
                    base.OnMappingPropertyChanged("ActivityName", activityName, this._activityName);
                }
            }
        }

        /// <summary>
        /// Because this property is named GetType, member lookup on a Mem_ActivitySign finds it
        /// instead of object.GetType(). Code that needs the runtime type must call that method
        /// through an object-typed reference.
        /// </summary>
        [ColumnMapping(Name="GetType")]
        public int? GetType
        {
            get
            {
                return this._getType;
            }
            set
            {
                int? getType = this._getType;
                this._getType = value;
                if (!(value.HasValue && value.Equals(getType)))
                {
                    base.OnPropertyChanged("GetType", getType, (object) this._getType);
                    base.OnMappingPropertyChanged("GetType", getType, (object) this._getType);
                }
            }
        }

        [ColumnMapping(Name="JoinTime")]
        public DateTime? JoinTime
        {
            get
            {
                return this._joinTime;
            }
            set
            {
                DateTime? joinTime = this._joinTime;
                this._joinTime = value;
                // Nullable DateTime equality compares the underlying DateTime values, so a join
                // time that differs by a single tick counts as a change and notifies.
                if (!(value.HasValue && value.Equals(joinTime)))
                {
                    base.OnPropertyChanged("JoinTime", joinTime, this._joinTime);
                    base.OnMappingPropertyChanged("JoinTime", joinTime, this._joinTime);
                }
            }
        }

        [ColumnMapping(Name="LastGroupID")]
        public int? LastGroupID
        {
            get
            {
                return this._lastGroupID;
            }
            set
            {
                int? lastGroupID = this._lastGroupID;
                this._lastGroupID = value;
                if (!(value.HasValue && value.Equals(lastGroupID)))
                {
                    base.OnPropertyChanged("LastGroupID", lastGroupID, (object) this._lastGroupID);
                    base.OnMappingPropertyChanged("LastGroupID", lastGroupID, (object) this._lastGroupID);
                }
            }
        }

        /// <summary>
        /// Marked AutoIncrement. Its setter raises only OnPropertyChanged and never
        /// OnMappingPropertyChanged, so assigning the key is not reported through the mapping
        /// notification.
        /// </summary>
        [ColumnMapping(Name="SignID", AutoIncrement=true)]
        public int? SignID
        {
            get
            {
                return this._signID;
            }
            set
            {
                int? signID = this._signID;
                this._signID = value;
                if (!(value.HasValue && value.Equals(signID)))
                {
                    base.OnPropertyChanged("SignID", signID, (object) this._signID);
                }
            }
        }

        [ColumnMapping(Name="UserID")]
        public int? UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                int? userID = this._userID;
                this._userID = value;
                // The user, activity and group ids are independent. No setter here fills or checks
                // another, so callers set each one explicitly.
                if (!(value.HasValue && value.Equals(userID)))
                {
                    base.OnPropertyChanged("UserID", userID, (object) this._userID);
                    base.OnMappingPropertyChanged("UserID", userID, (object) this._userID);
                }
            }
        }
    }
}
