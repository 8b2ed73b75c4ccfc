/*
 * Maps the Tst_PickPackReasons table onto a change-tracking entity keyed by the auto-increment
 * PickPackReasonsID. Each row holds a PickPackDetailID, a DomesticDeliveryCode, a ReasonID and a
 * note. These share their names with columns of Tst_PickPackDetail and Tst_PickPackReasonConfig.
 * Each setter writes the field first, then returns early only for an unchanged non-null value.
 * Otherwise it calls OnPropertyChanged and, for non-key columns, OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;


namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// 数据实体类：Tst_PickPackReasons
    /// </summary>
    [Serializable()]
    [TableMapping(Name = "Tst_PickPackReasons", PrimaryKey = "PickPackReasonsID", DefaultOrderBy = " PickPackReasonsID Desc")]
    public class Tst_PickPackReasons : BaseEntity
    {
        #region variable and public property
        /// <summary>
        /// The key is null until assigned; the column is marked AutoIncrement.
        /// </summary>
        private Nullable<int> _pickPackReasonsID;

        /// <summary>
        /// Tst_PickPackReasons.PickPackReasonsID
        /// </summary>
        [ColumnMapping(Name = "PickPackReasonsID", AutoIncrement = true)]
        public Nullable<int> PickPackReasonsID
        {
            set
            {
                var oldValue = _pickPackReasonsID;
                this._pickPackReasonsID = value;
                // Example: 12 over 12 returns; 12 over null, null over 12, and null over null each
                // notify.
                if (value.HasValue && value.Equals(oldValue))
                    return;

                // The key has no OnMappingPropertyChanged call, unlike the three data columns and
                // the note.
                this.OnPropertyChanged("PickPackReasonsID", oldValue, this._pickPackReasonsID);
            }
            get { return this._pickPackReasonsID; }
        }

        /// <summary>
        /// This column has the same name as the key of Tst_PickPackDetail; this setter does not
        /// check that such a row exists.
        /// </summary>
        private Nullable<int> _pickPackDetailID;

        /// <summary>
        /// Tst_PickPackReasons.PickPackDetailID
        /// </summary>
        [ColumnMapping(Name = "PickPackDetailID")]
        public Nullable<int> PickPackDetailID
        {
            set
            {
                var oldValue = _pickPackDetailID;
                this._pickPackDetailID = value; 
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("PickPackDetailID", oldValue, this._pickPackDetailID);

                this.OnMappingPropertyChanged("PickPackDetailID", oldValue, this._pickPackDetailID);
            }
            get { return this._pickPackDetailID; }
        }

        private string _domesticDeliveryCode;

        /// <summary>
        /// Tst_PickPackReasons.DomesticDeliveryCode
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryCode")]
        public string DomesticDeliveryCode
        {
            set
            {
                var oldValue = _domesticDeliveryCode;
                this._domesticDeliveryCode = value;
                // Ordinal comparison means "abc" over "ABC" notifies; null over null also
                // notifies.
                if (null != value && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("DomesticDeliveryCode", oldValue, this._domesticDeliveryCode);

                this.OnMappingPropertyChanged("DomesticDeliveryCode", oldValue, this._domesticDeliveryCode);
            }
            get { return this._domesticDeliveryCode; }
        }
        
        /// <summary>
        /// This column has the same name as the key of Tst_PickPackReasonConfig, and null here
        /// stays distinct from 0.
        /// </summary>
        private Nullable<int> _reasonID;

        /// <summary>
        /// Tst_PickPackReasons.ReasonID
        /// </summary>
        [ColumnMapping(Name = "ReasonID")]
        public Nullable<int> ReasonID
        {
            set
            {
                var oldValue = _reasonID;
                this._reasonID = value;
                if (value.HasValue && value.Equals(oldValue))
                    return;

                this.OnPropertyChanged("ReasonID", oldValue, this._reasonID);

                this.OnMappingPropertyChanged("ReasonID", oldValue, this._reasonID);
            }
            get { return this._reasonID; }
        }

        private string _remake;

        /// <summary>
        /// Tst_PickPackReasons.Remake
        /// </summary>
        [ColumnMapping(Name = "Remake")]
        public string Remake
        {
            set
            {
                var oldValue = _remake;
                this._remake = value;
                // Repeating identical non-null text raises nothing; any other assignment reports
                // through both hooks.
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
