/*
 * Maps one row of Tst_WbBatchBag, pairing a BatchCode with a BagCode alongside an InBatchTime and
 * an Operator number, with change tracking. Both strings are stored as SubStr(50)'s result. Each
 * setter notifies when the incoming value is null or unequal to the old one. Id raises only
 * OnPropertyChanged; the other columns raise OnPropertyChanged and then OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    [Serializable]
    [TableMapping(Name = "Tst_WbBatchBag", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_WbBatchBag : BaseEntity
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
                // Id changes reach only OnPropertyChanged; the mapping event is not raised for the
                // key.
                if (value == null || value.Equals(oldValue) == false)
                    OnPropertyChanged("Id", oldValue, _id);
            }
        }
        private int? _id;
        [ColumnMapping(Name = "BatchCode")]
        public string BatchCode
        {
            get
            {
                return this._batchCode;
            }
            set
            {
                string oldValue = this._batchCode;
                // BatchCode stores SubStr(50)'s result, but the equality test runs on the raw
                // input. A null assignment notifies even when the field was already null.
                this._batchCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("BatchCode", oldValue, this._batchCode);
                    base.OnMappingPropertyChanged("BatchCode", oldValue, this._batchCode);
                }
            }
        }
        private string _batchCode;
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
                // BagCode is set independently of BatchCode. The class holds them as two columns
                // and checks nothing between them.
                this._bagCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("BagCode", oldValue, this._bagCode);
                    base.OnMappingPropertyChanged("BagCode", oldValue, this._bagCode);
                }
            }
        }
        private string _bagCode;
        [ColumnMapping(Name = "InBatchTime")]
        public DateTime? InBatchTime
        {
            get
            {
                return _inBatchTime;
            }
            set
            {
                var oldValue = _inBatchTime;
                _inBatchTime = value;
                // InBatchTime is stored exactly as given. Assigning the same instant again raises
                // nothing, while null raises both events.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("InBatchTime", oldValue, _inBatchTime);
                    OnMappingPropertyChanged("InBatchTime", oldValue, _inBatchTime);
                }
            }
        }
        private DateTime? _inBatchTime;
        [ColumnMapping(Name = "Operator")]
        public int? Operator
        {
            get
            {
                return _operator;
            }
            set
            {
                var oldValue = _operator;
                _operator = value;
                // Operator accepts any int or null. Re-assigning the current number is silent.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Operator", oldValue, _operator);
                    OnMappingPropertyChanged("Operator", oldValue, _operator);
                }
            }
        }
        private int? _operator;
    }
}
