/*
 * Maps one row of Tst_WbBagCode onto a change-tracking entity. BagCode and WarehouseCode are
 * stored as SubStr's result with arguments 50 and 10; Weight, Status and the two times are stored
 * exactly as given. After storing, each setter notifies when the incoming value is null or unequal
 * to the old one. Id raises only OnPropertyChanged; every other setter raises OnPropertyChanged
 * and then OnMappingPropertyChanged, with the old value and the stored value.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    [Serializable]
    [TableMapping(Name = "Tst_WbBagCode", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_WbBagCode : BaseEntity
    {
        [ColumnMapping(AutoIncrement = true, Name = "Id")]
        public int? Id
        {
            get
            {
                return _id;
            }
            set
            {
                var oldValue = _id;
                _id = value;
                // The key's setter skips OnMappingPropertyChanged, so listeners on the mapping
                // event receive nothing from Id assignments.
                if (value == null || value.Equals(oldValue) == false)
                    OnPropertyChanged("Id", oldValue, _id);
            }
        }
        private int? _id;
        [ColumnMapping(Name = "BagCode")]
        public string BagCode
        {
            get
            {
                return this._bagCode;
            }
            set
            {
                string oldValue = this._bagCode;
                this._bagCode = value.SubStr(50);
                // The comparison uses the incoming string, while the notification sends the
                // SubStr(50) result. For input that SubStr alters, these two differ.
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("BagCode", oldValue, this._bagCode);
                    base.OnMappingPropertyChanged("BagCode", oldValue, this._bagCode);
                }
            }

        }
        private string _bagCode;
        [ColumnMapping(Name = "WarehouseCode")]
        public string WarehouseCode
        {
            get
            {
                return this._warehouseCode;
            }
            set
            {
                string oldValue = this._warehouseCode;
                // WarehouseCode goes through SubStr(10). A null assignment still notifies, because
                // value == null is tested before Equals would be called on it.
                this._warehouseCode = value.SubStr(10);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("WarehouseCode", oldValue, this._warehouseCode);
                    base.OnMappingPropertyChanged("WarehouseCode", oldValue, this._warehouseCode);
                }
            }

        }
        private string _warehouseCode;
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                var oldValue = _weight;
                _weight = value;
                // Decimal Equals ignores scale, so assigning 2.50 over 2.5 compares equal and
                // raises nothing. The field still changes to 2.50, because it is written before
                // the check.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Weight", oldValue, _weight);
                    OnMappingPropertyChanged("Weight", oldValue, _weight);
                }
            }
        }
        private decimal? _weight;
        [ColumnMapping(Name = "Status")]
        public byte? Status
        {
            get
            {
                return _status;
            }
            set
            {
                var oldValue = _status;
                _status = value;
                // Status holds 0 to 255 or null. Assigning the same number again is silent; any
                // other number, or null, notifies.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Status", oldValue, _status);
                    OnMappingPropertyChanged("Status", oldValue, _status);
                }
            }
        }
        private byte? _status;
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        private DateTime? _createTime;
        [ColumnMapping(Name = "FinishTime")]
        public DateTime? FinishTime
        {
            get
            {
                return _finishTime;
            }
            set
            {
                var oldValue = _finishTime;
                _finishTime = value;
                // FinishTime is stored unchanged like CreateTime. The setter does not compare it
                // with CreateTime, so keeping the two in order is left to callers.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("FinishTime", oldValue, _finishTime);
                    OnMappingPropertyChanged("FinishTime", oldValue, _finishTime);
                }
            }
        }
        private DateTime? _finishTime;
    }
}
