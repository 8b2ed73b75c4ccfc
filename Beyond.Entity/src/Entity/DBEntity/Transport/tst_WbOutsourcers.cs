/*
 * Maps one row of Tst_WbOutsourcers, holding an OutsourcersCode and an OutsourcersName, with
 * change tracking. Both strings are stored as SubStr(50)'s result. A notification fires when the
 * incoming value is null or unequal to the old one. Id raises only OnPropertyChanged; the two
 * strings raise OnPropertyChanged and then OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    [Serializable]
    [TableMapping(Name = "Tst_WbOutsourcers", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_WbOutsourcers : BaseEntity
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
                // The key raises only OnPropertyChanged, unlike the two string columns.
                if (value == null || value.Equals(oldValue) == false)
                    OnPropertyChanged("Id", oldValue, _id);
            }
        }
        private int? _id;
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
                this._outsourcersCode = value.SubStr(50);
                // The comparison is ordinal and case-sensitive, so "ab" over "AB" notifies.
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("OutsourcersCode", oldValue, this._outsourcersCode);
                    base.OnMappingPropertyChanged("OutsourcersCode", oldValue, this._outsourcersCode);
                }
            }
        }
        private string _outsourcersCode;
        [ColumnMapping(Name = "OutsourcersName")]
        public string OutsourcersName
        {
            get
            {
                return this._outsourcersName;
            }
            set
            {
                string oldValue = this._outsourcersName;
                // OutsourcersName uses the same argument, 50, as OutsourcersCode. No check ties
                // the name to the code.
                this._outsourcersName = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("OutsourcersName", oldValue, this._outsourcersName);
                    base.OnMappingPropertyChanged("OutsourcersName", oldValue, this._outsourcersName);
                }
            }
        }
        private string _outsourcersName;
    }
}
