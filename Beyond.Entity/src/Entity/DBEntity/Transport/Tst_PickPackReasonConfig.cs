/*
 * Maps the Tst_PickPackReasonConfig table onto a change-tracking entity keyed by the
 * auto-increment ReasonID. Its other columns are an index, a name, a status flag, color and sound
 * values, and a note. Each setter stores the value first, then returns early only for a non-null
 * value equal to the old one. Otherwise it notifies the BaseEntity hooks with the name, old value
 * and new value. The key reaches OnPropertyChanged only, and every other property also reaches
 * OnMappingPropertyChanged. The key name matches the ReasonID column held by Tst_PickPackReasons.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;


namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// 数据实体类：Tst_PickPackReasonConfig
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "Tst_PickPackReasonConfig", PrimaryKey = "ReasonID", DefaultOrderBy = " ReasonID Desc")]
    public class Tst_PickPackReasonConfig : BaseEntity
    {
        #region variable and public property
        /// <summary>
        /// The key is nullable and auto-increment, so it is null until assigned.
        /// </summary>
        private Nullable<int> _reasonID;

        /// <summary>
        /// Tst_PickPackReasonConfig.ReasonID
        /// </summary>
        [ColumnMapping(Name = "ReasonID", AutoIncrement = true)]
        public Nullable<int> ReasonID
        {
            set
            {
                var oldValue = _reasonID;
                this._reasonID = value;
                // Example: 3 over 3 returns here; null over 3 or null over null goes on to notify.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                // The key skips OnMappingPropertyChanged, which every other property here calls.
                this.OnPropertyChanged("ReasonID", oldValue, this._reasonID);
            }
            get { return this._reasonID; }
        }

        /// <summary>
        /// Stored as a nullable int, so null and 0 are distinct and moving between them notifies.
        /// </summary>
        private Nullable<int> _reasonIndex;

        /// <summary>
        /// Tst_PickPackReasonConfig.ReasonIndex
        /// </summary>
        [ColumnMapping(Name = "ReasonIndex")]
        public Nullable<int> ReasonIndex
        {
            set
            {
                var oldValue = _reasonIndex;
                this._reasonIndex = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("ReasonIndex", oldValue, this._reasonIndex);

                this.OnMappingPropertyChanged("ReasonIndex", oldValue, this._reasonIndex);
            }
            get { return this._reasonIndex; }
        }

        private string _reasonName;

        /// <summary>
        /// Tst_PickPackReasonConfig.ReasonName
        /// </summary>
        [ColumnMapping(Name = "ReasonName")]
        public string ReasonName
        {
            set
            {
                var oldValue = _reasonName;
                this._reasonName = value;
                // The check uses ordinal string equality, so names differing only in case or
                // trailing space count as changed.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("ReasonName", oldValue, this._reasonName);

                this.OnMappingPropertyChanged("ReasonName", oldValue, this._reasonName);
            }
            get { return this._reasonName; }
        }

        private Nullable<int> _statusFlag;

        /// <summary>
        /// Tst_PickPackReasonConfig.StatusFlag
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<int> StatusFlag
        {
            set
            {
                var oldValue = _statusFlag;
                this._statusFlag = value;
                // A repeat of the same non-null flag raises nothing, but the field is still
                // rewritten.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);

                this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
            }
            get { return this._statusFlag; }
        }

        private string _color;

        /// <summary>
        /// Tst_PickPackReasonConfig.Color
        /// </summary>
        [ColumnMapping(Name = "SoundId")]
        public string Color
        {
            set
            {
                var oldValue = _color;
                this._color = value;
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("Color", oldValue, this._color);

                this.OnMappingPropertyChanged("Color", oldValue, this._color);
            }
            get { return this._color; }
        }

        private string _soundId;

        /// <summary>
        /// Tst_PickPackReasonConfig.SoundId
        /// </summary>
        [ColumnMapping(Name = "SoundId")]
        public string SoundId
        {
            set
            {
                var oldValue = _soundId;
                this._soundId = value;
                // The value is text, so "01" over "1" notifies even though the two read as the
                // same number.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("SoundId", oldValue, this._soundId);

                this.OnMappingPropertyChanged("SoundId", oldValue, this._soundId);
            }
            get { return this._soundId; }
        }

        private string _remake;

        /// <summary>
        /// Tst_PickPackReasonConfig.Remake
        /// </summary>
        [ColumnMapping(Name = "Remake")]
        public string Remake
        {
            set
            {
                var oldValue = _remake;
                this._remake = value;
                // Assigning null always notifies, even over null, because the equality check runs
                // only for non-null values.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("Remake", oldValue, this._remake);

                this.OnMappingPropertyChanged("Remake", oldValue, this._remake);
            }
            get { return this._remake; }
        }

        #endregion
    }
}
