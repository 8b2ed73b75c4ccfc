/*
 * Maps the Tst_PickPackMst table onto a change-tracking entity keyed by the auto-increment
 * PickPackMstID. It holds a batch number, a flight time, a status flag, creation fields and a
 * note. Each setter assigns first and then notifies unless the new value is non-null and equal to
 * the old one. Non-key columns go to both OnPropertyChanged and OnMappingPropertyChanged, while
 * the key goes to OnPropertyChanged only. BatchNo has the same name as a column of
 * Tst_PickPackDtl.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;


namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// 数据实体类：Tst_PickPackMst
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "Tst_PickPackMst", PrimaryKey = "PickPackMstID", DefaultOrderBy = " PickPackMstID Desc")]
    public class Tst_PickPackMst : BaseEntity
    {
        #region variable and public property
        /// <summary>
        /// The key starts as null; the column is marked AutoIncrement.
        /// </summary>
        private Nullable<int> _pickPackMstID;

        /// <summary>
        /// Tst_PickPackMst.PickPackMstID
        /// </summary>
        [ColumnMapping(Name = "PickPackMstID", AutoIncrement = true)]
        public Nullable<int> PickPackMstID
        {
            set
            {
                var oldValue = _pickPackMstID;
                this._pickPackMstID = value;
                // This early return applies only to a non-null repeat; assigning null leads on to
                // the notification.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                // Only OnPropertyChanged runs for the key column.
                this.OnPropertyChanged("PickPackMstID", oldValue, this._pickPackMstID);
            }
            get { return this._pickPackMstID; }
        }

        private string _batchNo;

        /// <summary>
        /// Tst_PickPackMst.BatchNo
        /// </summary>
        [ColumnMapping(Name = "BatchNo")]
        public string BatchNo
        {
            set
            {
                var oldValue = _batchNo;
                this._batchNo = value;
                // String comparison is ordinal and case-sensitive, so "b1" replacing "B1" counts
                // as a change.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("BatchNo", oldValue, this._batchNo);

                this.OnMappingPropertyChanged("BatchNo", oldValue, this._batchNo);
            }
            get { return this._batchNo; }
        }

        private Nullable<DateTime> _flightTime;

        /// <summary>
        /// Tst_PickPackMst.FlightTime
        /// </summary>
        [ColumnMapping(Name = "FlightTime")]
        public Nullable<DateTime> FlightTime
        {
            set
            {
                var oldValue = _flightTime;
                this._flightTime = value;
                // Same ticks with a different DateTime.Kind compare equal, so no notification is
                // raised for that case.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("FlightTime", oldValue, this._flightTime);

                this.OnMappingPropertyChanged("FlightTime", oldValue, this._flightTime);
            }
            get { return this._flightTime; }
        }

        private Nullable<int> _statusFlag;

        /// <summary>
        /// Tst_PickPackMst.StatusFlag
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<int> StatusFlag
        {
            set
            {
                var oldValue = _statusFlag;
                this._statusFlag = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);

                this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
            }
            get { return this._statusFlag; }
        }

        /// <summary>
        /// CreateUser and CreateTime are not set automatically by this class; they hold whatever
        /// the caller or loader assigns.
        /// </summary>
        private Nullable<int> _createUser;

        /// <summary>
        /// Tst_PickPackMst.CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            set
            {
                var oldValue = _createUser;
                this._createUser = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("CreateUser", oldValue, this._createUser);

                this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
            }
            get { return this._createUser; }
        }

        private Nullable<DateTime> _createTime;

        /// <summary>
        /// Tst_PickPackMst.CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            set
            {
                var oldValue = _createTime;
                this._createTime = value;
                // Assigning null over an existing time notifies with the old time and null;
                // assigning null again notifies again with null and null.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("CreateTime", oldValue, this._createTime);

                this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
            }
            get { return this._createTime; }
        }

        private string _remake;

        /// <summary>
        /// Tst_PickPackMst.Remake
        /// </summary>
        [ColumnMapping(Name = "Remake")]
        public string Remake
        {
            set
            {
                var oldValue = _remake;
                this._remake = value;
                // Notifications for this column are skipped only when the same non-null text is
                // assigned again.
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
