/*
 * Maps one row of Tst_WbBagPackage, holding a BagCode, an OsDeliverCode, an InBagTime and an
 * Operator number, and reports each change to the base entity. Both strings are stored as
 * SubStr(50)'s result; the nullable values are stored as given. A setter whose incoming value is
 * null or unequal to the old one raises OnPropertyChanged, and every setter except Id's also
 * raises OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    [Serializable]
    [TableMapping(Name = "Tst_WbBagPackage", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_WbBagPackage : BaseEntity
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
                // For the key, only the property-change event is raised; the mapping event is not.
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
                // BagCode passes the same argument, 50, as BagCode in Tst_WbBagCode, so both
                // classes store the result of the same call.
                this._bagCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("BagCode", oldValue, this._bagCode);
                    base.OnMappingPropertyChanged("BagCode", oldValue, this._bagCode);
                }
            }
        }
        private string _bagCode;
        [ColumnMapping(Name = "OsDeliverCode")]
        public string OsDeliverCode
        {
            get
            {
                return this._osDeliverCode;
            }
            set
            {
                string oldValue = this._osDeliverCode;
                // Assigning an empty string over null notifies, since "".Equals(null) is false.
                this._osDeliverCode = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("OsDeliverCode", oldValue, this._osDeliverCode);
                    base.OnMappingPropertyChanged("OsDeliverCode", oldValue, this._osDeliverCode);
                }
            }

        }
        private string _osDeliverCode;
        [ColumnMapping(Name = "InBagTime")]
        public DateTime? InBagTime
        {
            get
            {
                return _inBagTime;
            }
            set
            {
                var oldValue = _inBagTime;
                _inBagTime = value;
                // DateTime? equality ignores Kind, so switching the value between UTC and local
                // with equal ticks raises nothing.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("InBagTime", oldValue, _inBagTime);
                    OnMappingPropertyChanged("InBagTime", oldValue, _inBagTime);
                }
            }
        }
        private DateTime? _inBagTime;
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
                // Operator is an int? with no range check, so 0 and negative numbers are stored
                // and notified like any other value.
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
