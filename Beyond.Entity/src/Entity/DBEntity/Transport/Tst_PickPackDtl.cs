/*
 * Maps the Tst_PickPackDtl table onto a change-tracking entity with ten columns, keyed by the
 * auto-increment PickPackDtlID. Every setter writes its field first. It then returns without
 * notifying only when the new value is non-null and equal to the old one. Otherwise it passes the
 * name, old value and new value to the BaseEntity hooks. The key goes to OnPropertyChanged alone,
 * while each other column also calls OnMappingPropertyChanged. The key shares its name with a
 * column of Tst_PickPackDetail, and BatchNo shares its name with a column of Tst_PickPackMst.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;


namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// 数据实体类：Tst_PickPackDtl
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "Tst_PickPackDtl", PrimaryKey = "PickPackDtlID", DefaultOrderBy = " PickPackDtlID Desc")]
    public class Tst_PickPackDtl : BaseEntity
    {
        #region variable and public property
        /// <summary>
        /// The key is nullable so that it stays null until a value arrives for the auto-increment
        /// column.
        /// </summary>
        private Nullable<int> _pickPackDtlID;

        /// <summary>
        /// Tst_PickPackDtl.PickPackDtlID
        /// </summary>
        [ColumnMapping(Name = "PickPackDtlID", AutoIncrement = true)]
        public Nullable<int> PickPackDtlID
        {
            set
            {
                // The previous value is captured here because the field is overwritten before the
                // comparison below.
                var oldValue = _pickPackDtlID;
                this._pickPackDtlID = value;
                // The field is updated even when this early return is taken, so the skip affects
                // notification only. Example: 7 over 7 returns here, and null over 7 notifies with
                // old value 7 and new value null.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                // The key omits the OnMappingPropertyChanged call that every other column in this
                // class makes.
                this.OnPropertyChanged("PickPackDtlID", oldValue, this._pickPackDtlID);
            }
            get { return this._pickPackDtlID; }
        }

        private string _logisticsTransferDtlCode;

        /// <summary>
        /// Tst_PickPackDtl.LogisticsTransferDtlCode
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferDtlCode")]
        public string LogisticsTransferDtlCode
        {
            set
            {
                var oldValue = _logisticsTransferDtlCode;
                this._logisticsTransferDtlCode = value;
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("LogisticsTransferDtlCode", oldValue, this._logisticsTransferDtlCode);

                this.OnMappingPropertyChanged("LogisticsTransferDtlCode", oldValue, this._logisticsTransferDtlCode);
            }
            get { return this._logisticsTransferDtlCode; }
        }

        /// <summary>
        /// This column has the same name as BatchNo in Tst_PickPackMst; the setter does not check
        /// or trim the value.
        /// </summary>
        private string _batchNo;

        /// <summary>
        /// Tst_PickPackDtl.BatchNo
        /// </summary>
        [ColumnMapping(Name = "BatchNo")]
        public string BatchNo
        {
            set
            {
                var oldValue = _batchNo;
                this._batchNo = value;
                // The comparison is ordinal. Example: "B01" over "b01" notifies, "B01" over "B01"
                // does not, and null over null still notifies.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("BatchNo", oldValue, this._batchNo);

                this.OnMappingPropertyChanged("BatchNo", oldValue, this._batchNo);
            }
            get { return this._batchNo; }
        }

        private string _logisticsTransferMstCode;

        /// <summary>
        /// Tst_PickPackDtl.LogisticsTransferMstCode
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferMstCode")]
        public string LogisticsTransferMstCode
        {
            set
            {
                var oldValue = _logisticsTransferMstCode;
                this._logisticsTransferMstCode = value;
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("LogisticsTransferMstCode", oldValue, this._logisticsTransferMstCode);

                this.OnMappingPropertyChanged("LogisticsTransferMstCode", oldValue, this._logisticsTransferMstCode);
            }
            get { return this._logisticsTransferMstCode; }
        }

        /// <summary>
        /// Null and 0 are different values here, so changing null to 0 raises both notifications.
        /// </summary>
        private Nullable<int> _pickReasonID;

        /// <summary>
        /// Tst_PickPackDtl.PickReasonID
        /// </summary>
        [ColumnMapping(Name = "PickReasonID")]
        public Nullable<int> PickReasonID
        {
            set
            {
                var oldValue = _pickReasonID;
                this._pickReasonID = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickReasonID", oldValue, this._pickReasonID);

                this.OnMappingPropertyChanged("PickReasonID", oldValue, this._pickReasonID);
            }
            get { return this._pickReasonID; }
        }

        private Nullable<int> _statusFlag;

        /// <summary>
        /// Tst_PickPackDtl.StatusFlag
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public Nullable<int> StatusFlag
        {
            set
            {
                var oldValue = _statusFlag;
                this._statusFlag = value;
                // A change from 1 to 2 notifies with old value 1 and new value 2; a repeat of 2
                // changes nothing and raises nothing.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);

                this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
            }
            get { return this._statusFlag; }
        }

        /// <summary>
        /// Nothing in this class fills UpdateUser or UpdateTime when other columns change; they
        /// change only when assigned directly.
        /// </summary>
        private Nullable<int> _updateUser;

        /// <summary>
        /// Tst_PickPackDtl.UpdateUser
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
            set
            {
                var oldValue = _updateUser;
                this._updateUser = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);

                this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
            }
            get { return this._updateUser; }
        }

        private Nullable<DateTime> _updateTime;

        /// <summary>
        /// Tst_PickPackDtl.UpdateTime
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            set
            {
                var oldValue = _updateTime;
                this._updateTime = value;
                // Equality ignores DateTime.Kind, so a local time and a UTC time with the same
                // ticks count as unchanged.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);

                this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
            }
            get { return this._updateTime; }
        }

        private string _remake;

        /// <summary>
        /// Tst_PickPackDtl.Remake
        /// </summary>
        [ColumnMapping(Name = "Remake")]
        public string Remake
        {
            set
            {
                var oldValue = _remake;
                this._remake = value;
                // Unlike the nullable numeric columns, clearing this text to null notifies even
                // when it was already null.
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
