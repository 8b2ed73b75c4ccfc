/*
 * Maps rows of the Tst_PickPackDetail table onto an entity whose setters report assignments to the
 * BaseEntity change hooks. The file also defines a plain model class with the same ten fields.
 * Each setter stores the new value first and then decides whether to notify. It stays silent only
 * when the new value is non-null and equal to the value it replaced. Otherwise it passes the
 * property name, old value and new value to OnPropertyChanged, and also to
 * OnMappingPropertyChanged for every column except the auto-increment key. The TableMapping
 * attribute names the table and key, and sets a default order of descending key.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;


namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// 数据实体类：Tst_PickPackDetail
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "Tst_PickPackDetail", PrimaryKey = "PickPackDetailID", DefaultOrderBy = " PickPackDetailID Desc")]
    public class Tst_PickPackDetail : BaseEntity
    {
        #region variable and public property
        /// <summary>
        /// The field is nullable so an entity that has not been saved can carry no key; the column
        /// is marked AutoIncrement, so it is not expected to be set from ordinary input.
        /// </summary>
        private Nullable<int> _pickPackDetailID;

        /// <summary>
        /// Tst_PickPackDetail.PickPackDetailID
        /// </summary>
        [ColumnMapping(Name = "PickPackDetailID", AutoIncrement = true)]
        public Nullable<int> PickPackDetailID
        {
            set
            {
                // The old value has to be read before the next line overwrites the field, because
                // the notification reports it.
                var oldValue = _pickPackDetailID;
                this._pickPackDetailID = value;
                // Only an unchanged non-null value skips the notification. Assigning 5 over 5
                // returns here. Assigning 5 over null, null over 5, or null over null falls
                // through and notifies, because either HasValue is false or the boxed null never
                // equals 5.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                // The key column reports through OnPropertyChanged only; unlike the other columns
                // it never calls OnMappingPropertyChanged.
                this.OnPropertyChanged("PickPackDetailID", oldValue, this._pickPackDetailID);
            }
            get { return this._pickPackDetailID; }
        }

        /// <summary>
        /// This column has the same name as the key column of Tst_PickPackDtl, but its setter
        /// handles it like any other mapped column.
        /// </summary>
        private Nullable<int> _pickPackDtlID;

        /// <summary>
        /// Tst_PickPackDetail.PickPackDtlID
        /// </summary>
        [ColumnMapping(Name = "PickPackDtlID")]
        public Nullable<int> PickPackDtlID
        {
            set
            { 
                var oldValue = _pickPackDtlID;
                this._pickPackDtlID = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickPackDtlID", oldValue, this._pickPackDtlID);

                // Every non-key column calls this second hook after OnPropertyChanged, with the
                // same name and the same old and new values.
                this.OnMappingPropertyChanged("PickPackDtlID", oldValue, this._pickPackDtlID);
            }
            get { return this._pickPackDtlID; }
        }

        private string _transportOrderCode;

        /// <summary>
        /// Tst_PickPackDetail.TransportOrderCode
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            set
            { 
                var oldValue = _transportOrderCode;
                this._transportOrderCode = value;
                // For strings the check is String.Equals, an ordinal, case-sensitive comparison.
                // Setting "ab" over "ab" returns silently, "AB" over "ab" notifies, and assigning
                // null always notifies, even over null.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);

                this.OnMappingPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);
            }
            get { return this._transportOrderCode; }
        }

        private string _domesticDeliveryCode;

        /// <summary>
        /// Tst_PickPackDetail.DomesticDeliveryCode
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryCode")]
        public string DomesticDeliveryCode
        {
            set
            { 
                var oldValue = _domesticDeliveryCode;
                this._domesticDeliveryCode = value;
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("DomesticDeliveryCode", oldValue, this._domesticDeliveryCode);

                this.OnMappingPropertyChanged("DomesticDeliveryCode", oldValue, this._domesticDeliveryCode);
            }
            get { return this._domesticDeliveryCode; }
        }

        private string _logisticsTransferDtlCode;

        /// <summary>
        /// Tst_PickPackDetail.LogisticsTransferDtlCode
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
        /// The field holds three states. Null counts as its own value, so changing false to null
        /// raises both notifications.
        /// </summary>
        private Nullable<bool> _isFinish;

        /// <summary>
        /// Tst_PickPackDetail.IsFinish
        /// </summary>
        [ColumnMapping(Name = "IsFinish")]
        public Nullable<bool> IsFinish
        {
            set
            {
                var oldValue = _isFinish;
                this._isFinish = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("IsFinish", oldValue, this._isFinish);

                this.OnMappingPropertyChanged("IsFinish", oldValue, this._isFinish);
            }
            get { return this._isFinish; }
        }

        private Nullable<DateTime> _pickTime;

        /// <summary>
        /// Tst_PickPackDetail.PickTime
        /// </summary>
        [ColumnMapping(Name = "PickTime")]
        public Nullable<DateTime> PickTime
        {
            set
            { 
                var oldValue = _pickTime;
                this._pickTime = value;
                // DateTime equality compares ticks and ignores Kind, so assigning the same ticks
                // with a different Kind counts as unchanged and raises nothing.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickTime", oldValue, this._pickTime);

                this.OnMappingPropertyChanged("PickTime", oldValue, this._pickTime);
            }
            get { return this._pickTime; }
        }

        private Nullable<int> _pickUserID;

        /// <summary>
        /// Tst_PickPackDetail.PickUserID
        /// </summary>
        [ColumnMapping(Name = "PickUserID")]
        public Nullable<int> PickUserID
        {
            set
            { 
                var oldValue = _pickUserID;
                this._pickUserID = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickUserID", oldValue, this._pickUserID);

                this.OnMappingPropertyChanged("PickUserID", oldValue, this._pickUserID);
            }
            get { return this._pickUserID; }
        }

        /// <summary>
        /// This is the only non-nullable column in the entity, so it starts as false and can never
        /// hold null.
        /// </summary>
        private bool _pickCancel;

        /// <summary>
        /// Tst_PickPackDetail.PickCancel
        /// </summary>
        [ColumnMapping(Name = "PickCancel")]
        public bool PickCancel
        {
            set
            { 
                var oldValue = _pickCancel;
                this._pickCancel = value;
                // With no null case, repeating the current value always returns here; setting
                // false on a new entity raises nothing.
                if (value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickCancel", oldValue, this._pickCancel);

                this.OnMappingPropertyChanged("PickCancel", oldValue, this._pickCancel);
            }
            get { return this._pickCancel; }
        }

        private string _remake;

        /// <summary>
        /// Tst_PickPackDetail.Remake
        /// </summary>
        [ColumnMapping(Name = "Remake")]
        public string Remake
        {
            set
            { 
                var oldValue = _remake;
                this._remake = value;
                // An empty string is a real value here: assigning "" over null notifies, and
                // assigning "" over "" does not.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("Remake", oldValue, this._remake);

                this.OnMappingPropertyChanged("Remake", oldValue, this._remake);
            }
            get { return this._remake; }
        }

        #endregion
    }

    /// <summary>
    /// This is a plain counterpart of Tst_PickPackDetail with non-nullable value types and no
    /// attributes or change hooks. On a new instance, PickTime reads as DateTime.MinValue, the
    /// integers read as 0, and the flags read as false.
    /// </summary>
    public class PickPackDetailModel
    {
        /// <summary>
        /// Null keys from the entity cannot be stored here, so copying across needs a choice such
        /// as GetValueOrDefault, which turns null into 0.
        /// </summary>
        public int PickPackDetailID { get; set; }

        public int PickPackDtlID { get; set; }

        public string TransportOrderCode { get; set; }

        public string DomesticDeliveryCode { get; set; }

        public string LogisticsTransferDtlCode { get; set; }

        public bool IsFinish { get; set; }

        /// <summary>
        /// A missing PickTime cannot be told apart from DateTime.MinValue once it is copied into
        /// this field.
        /// </summary>
        public DateTime PickTime { get; set; }

        public int PickUserID { get; set; }

        public bool PickCancel { get; set; }

        public string Remake { get; set; }
    }
}
