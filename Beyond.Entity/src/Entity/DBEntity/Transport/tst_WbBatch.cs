/*
 * Maps one row of Tst_WbBatch, holding BatchCode, OutsourcersCode, a byte Status and creation and
 * finish times, with change tracking. Each setter writes its field first; the two strings receive
 * SubStr(50)'s result. It then notifies when the incoming value is null or unequal to the old one.
 * Id raises only OnPropertyChanged; the other columns raise OnPropertyChanged followed by
 * OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    [Serializable]
    [TableMapping(Name = "Tst_WbBatch", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_WbBatch : BaseEntity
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
                // The key raises only OnPropertyChanged, so the mapping event never reports Id
                // changes.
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
                // BatchCode passes 50 to SubStr, the same argument used for BatchCode in
                // Tst_WbBatchBag.
                this._batchCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("BatchCode", oldValue, this._batchCode);
                    base.OnMappingPropertyChanged("BatchCode", oldValue, this._batchCode);
                }
            }
        }
        private string _batchCode;
        [ColumnMapping(Name = "OutsourcersCode")]
        public string OutsourcersCode
        {
            get
            {
                return this._outsourcersCode;
            }
            set
            {
                string oldValue = this._outsourcersCode;
                // SubStr(50) here matches the argument used for OutsourcersCode in
                // Tst_WbOutsourcers.
                this._outsourcersCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("OutsourcersCode", oldValue, this._outsourcersCode);
                    base.OnMappingPropertyChanged("OutsourcersCode", oldValue, this._outsourcersCode);
                }
            }
        }
        private string _outsourcersCode;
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
                // Because the field is written before the check, the event's new value always
                // equals the field. For example, assigning 1 over 0 raises ("Status", 0, 1) on
                // both events.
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
                // Setting CreateTime to the same instant twice raises events only the first time,
                // while setting null raises them every time.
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
                // FinishTime has no check against CreateTime or Status; any value, or null, is
                // accepted and notified by the same rule.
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
