/*
 * Maps one row of PRI_PriceFreightValue: a StartWeight/EndWeight pair, a UnitWeight, a PriceValue
 * and a Description. It also holds integer columns named like the keys of PRI_PriceRule,
 * PRI_ZoneScheme and PRI_FreightKind, plus FreightTypeID, FreightModelID and deletion stamps.
 * Every setter follows one pattern: remember the old field value, store the new one, then notify
 * BaseEntity if the value changed or is null. Only the auto-increment key PriceValueID skips
 * OnMappingPropertyChanged; every other column raises both notifications in that order.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 明细实体类
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "PRI_PriceFreightValue", PrimaryKey = "PriceValueID", DefaultOrderBy = " PriceValueID Desc")]
    public class PRI_PriceFreightValue : BaseEntity
    {
        #region Model

        /// <summary>
        /// PriceValueID
        /// </summary>
        private int ? _priceValueID;
        /// <summary>
        /// Marked AutoIncrement and used as the table's primary key, this property has a setter
        /// that raises only OnPropertyChanged, so assigning the key never goes through
        /// OnMappingPropertyChanged the way the other columns do.
        /// </summary>
        [ColumnMappingAttribute(Name = "PriceValueID", AutoIncrement = true)]
        public int ? PriceValueID
        {
            get { return _priceValueID; }
            set
            {
                var oldValue = _priceValueID;
                _priceValueID = value;
                // A non-null value equal to the current one raises nothing: setting 5 over 5 is
                // silent, while 5 over 4, or null over anything, notifies.
                if (value == null || !value.Equals(oldValue)) base.OnPropertyChanged("PriceValueID", oldValue, _priceValueID);
            }
        }

        /// <summary>
        /// PriceID
        /// </summary>
        private int ? _priceID;
        /// <summary>
        /// Named like PRI_PriceRule's primary key; the entity stores any int or null here and does
        /// not look the rule up.
        /// </summary>
        [ColumnMappingAttribute(Name = "PriceID")]
        public int ? PriceID
        {
            get { return _priceID; }
            set
            {
                var oldValue = _priceID;
                _priceID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("PriceID", oldValue, _priceID);
                    base.OnMappingPropertyChanged("PriceID", oldValue, _priceID);
				}
            }
        }

        /// <summary>
        /// StartWeight
        /// </summary>
        private decimal ? _startWeight;
        /// <summary>
        /// StartWeight and EndWeight are independent nullable decimals; nothing here requires
        /// StartWeight to be at most EndWeight or either one to be set.
        /// </summary>
        [ColumnMappingAttribute(Name = "StartWeight")]
        public decimal ? StartWeight
        {
            get { return _startWeight; }
            set
            {
                // The old value is captured before the field is overwritten, so the notifications
                // can report both the previous and the new weight.
                var oldValue = _startWeight;
                _startWeight = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("StartWeight", oldValue, _startWeight);
                    base.OnMappingPropertyChanged("StartWeight", oldValue, _startWeight);
				}
            }
        }

        /// <summary>
        /// EndWeight
        /// </summary>
        private decimal ? _endWeight;
        [ColumnMappingAttribute(Name = "EndWeight")]
        public decimal ? EndWeight
        {
            get { return _endWeight; }
            set
            {
                var oldValue = _endWeight;
                _endWeight = value;
                // Decimal Equals compares numeric value, so assigning 1.50 over 1.5 counts as no
                // change and raises nothing, yet the field still takes the new 1.50.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("EndWeight", oldValue, _endWeight);
                    base.OnMappingPropertyChanged("EndWeight", oldValue, _endWeight);
				}
            }
        }

        /// <summary>
        /// FreightTypeID
        /// </summary>
        private int ? _freightTypeID;
        [ColumnMappingAttribute(Name = "FreightTypeID")]
        public int ? FreightTypeID
        {
            get { return _freightTypeID; }
            set
            {
                var oldValue = _freightTypeID;
                _freightTypeID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("FreightTypeID", oldValue, _freightTypeID);
                    base.OnMappingPropertyChanged("FreightTypeID", oldValue, _freightTypeID);
				}
            }
        }

        /// <summary>
        /// UnitWeight
        /// </summary>
        private decimal ? _unitWeight;
        /// <summary>
        /// UnitWeight and PriceValue are stored exactly as given, with no rounding or range check;
        /// only the Description column in this entity is passed through SubStr.
        /// </summary>
        [ColumnMappingAttribute(Name = "UnitWeight")]
        public decimal ? UnitWeight
        {
            get { return _unitWeight; }
            set
            {
                var oldValue = _unitWeight;
                _unitWeight = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("UnitWeight", oldValue, _unitWeight);
                    base.OnMappingPropertyChanged("UnitWeight", oldValue, _unitWeight);
				}
            }
        }

        /// <summary>
        /// PriceValue
        /// </summary>
        private decimal ? _priceValue;
        [ColumnMappingAttribute(Name = "PriceValue")]
        public decimal ? PriceValue
        {
            get { return _priceValue; }
            set
            {
                var oldValue = _priceValue;
                _priceValue = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("PriceValue", oldValue, _priceValue);
                    base.OnMappingPropertyChanged("PriceValue", oldValue, _priceValue);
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
                // Description goes through SubStr with a limit of 500 before it is stored, while
                // the change test still looks at the raw input; the notifications carry the stored
                // result, not the input.
                _description = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("Description", oldValue, _description);
                    base.OnMappingPropertyChanged("Description", oldValue, _description);
				}
            }
        }

        /// <summary>
        /// ZoneID
        /// </summary>
        private int ? _zoneID;
        /// <summary>
        /// ZoneID is named like PRI_ZoneScheme's primary key, and FreightKindID below like
        /// PRI_FreightKind's; both are plain nullable ints with the same setter pattern.
        /// </summary>
        [ColumnMappingAttribute(Name = "ZoneID")]
        public int ? ZoneID
        {
            get { return _zoneID; }
            set
            {
                var oldValue = _zoneID;
                _zoneID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("ZoneID", oldValue, _zoneID);
                    base.OnMappingPropertyChanged("ZoneID", oldValue, _zoneID);
				}
            }
        }

        /// <summary>
        /// FreightKindID
        /// </summary>
        private int ? _freightKindID;
        [ColumnMappingAttribute(Name = "FreightKindID")]
        public int ? FreightKindID
        {
            get { return _freightKindID; }
            set
            {
                var oldValue = _freightKindID;
                _freightKindID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("FreightKindID", oldValue, _freightKindID);
                    base.OnMappingPropertyChanged("FreightKindID", oldValue, _freightKindID);
				}
            }
        }

        /// <summary>
        /// FreightModelID
        /// </summary>
        private int ? _freightModelID;
        [ColumnMappingAttribute(Name = "FreightModelID")]
        public int ? FreightModelID
        {
            get { return _freightModelID; }
            set
            {
                var oldValue = _freightModelID;
                _freightModelID = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("FreightModelID", oldValue, _freightModelID);
                    base.OnMappingPropertyChanged("FreightModelID", oldValue, _freightModelID);
				}
            }
        }

        /// <summary>
        /// DeleteUser
        /// </summary>
        private int ? _deleteUser;
        /// <summary>
        /// DeleteUser and DeleteTime are ordinary nullable columns here; setting them only records
        /// values and raises notifications, and the setters remove nothing.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteUser")]
        public int ? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    base.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
            }
        }

        /// <summary>
        /// DeleteTime
        /// </summary>
        private DateTime ? _deleteTime;
        [ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime ? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // DateTime Equals compares ticks only, so re-assigning the same instant with a
                // different Kind counts as unchanged and raises nothing, while the field still
                // takes the new value.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    base.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
            }
        }
        #endregion Model
    }
}
