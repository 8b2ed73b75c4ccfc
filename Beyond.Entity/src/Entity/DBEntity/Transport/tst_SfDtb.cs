/*
 * Maps one row of table Tst_SfDtb onto an entity that tracks its own changes. Each setter first
 * stores the new value; string columns store SubStr's result with a per-column argument (50, 30 or
 * 10). Then, if the incoming value is null or unequal to the old one, the setter reports the
 * column name, the old value and the stored value to the base class. Id reports only through
 * OnPropertyChanged. Every other column reports through OnPropertyChanged first and then
 * OnMappingPropertyChanged. No setter checks one column against another.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity.Transport
{
    /// <summary>
    /// Serializable lets runtime serializers copy the private backing fields, which hold all of the
    /// state. The mapping attribute gives table Tst_SfDtb, Id as the key and the text " Id Desc",
    /// leading space included, as the default ordering.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_SfDtb", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tst_SfDtb : BaseEntity
    {
        /// <summary>
        /// AutoIncrement marks Id as generated by the store. Unlike every other column in this
        /// class, its setter raises only OnPropertyChanged and never OnMappingPropertyChanged.
        /// </summary>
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
                // Nullable Equals decides whether to notify. Assigning 7 when the field holds 7
                // returns true and raises nothing. Assigning 7 over null raises the event, and so
                // does assigning null over anything, null included.
                if (value == null || value.Equals(oldValue) == false)
                    OnPropertyChanged("Id", oldValue, _id);
            }
        }
        private int? _id;
        [ColumnMapping(Name = "Province")]
        public string Province
        {
            get
            {
                return this._province;
            }
            set
            {
                string oldValue = this._province;
                // The field keeps SubStr(50)'s result, not the raw value, so the getter returns
                // that result. The notification below also carries that stored result as its new
                // value.
                this._province = value.SubStr(50);
                // The null test comes first, so Equals is never called on a null string. The
                // comparison then uses the raw incoming value, not the SubStr result. String
                // Equals is ordinal and case-sensitive, so "abc" over "ABC" notifies.
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    // The property-change event is raised before the mapping-change event, and
                    // both receive the same old and stored values.
                    base.OnPropertyChanged("Province", oldValue, this._province);
                    base.OnMappingPropertyChanged("Province", oldValue, this._province);
                }
            }
        }
        private string _province;
        [ColumnMapping(Name = "City")]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                string oldValue = this._city;
                this._city = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("City", oldValue, this._city);
                    base.OnMappingPropertyChanged("City", oldValue, this._city);
                }
            }
        }
        private string _city;
        [ColumnMapping(Name = "District")]
        public string District
        {
            get
            {
                return this._district;
            }
            set
            {
                string oldValue = this._district;
                this._district = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("District", oldValue, this._district);
                    base.OnMappingPropertyChanged("District", oldValue, this._district);
                }
            }
        }
        private string _district;
        [ColumnMapping(Name = "Street")]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                string oldValue = this._street;
                this._street = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("Street", oldValue, this._street);
                    base.OnMappingPropertyChanged("Street", oldValue, this._street);
                }
            }
        }
        private string _street;
        [ColumnMapping(Name = "DTB")]
        public string DTB
        {
            get
            {
                return this._dTB;
            }
            set
            {
                string oldValue = this._dTB;
                // DTB shares the 50 argument of the location columns. The ColumnMapping attribute
                // carries no length, so this argument is the only place the limit is stated.
                this._dTB = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("DTB", oldValue, this._dTB);
                    base.OnMappingPropertyChanged("DTB", oldValue, this._dTB);
                }
            }
        }
        private string _dTB;
        [ColumnMapping(Name = "PackagingArea")]
        public string PackagingArea
        {
            get
            {
                return this._packagingArea;
            }
            set
            {
                string oldValue = this._packagingArea;
                this._packagingArea = value.SubStr(50);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("PackagingArea", oldValue, this._packagingArea);
                    base.OnMappingPropertyChanged("PackagingArea", oldValue, this._packagingArea);
                }
            }
        }
        private string _packagingArea;
        [ColumnMapping(Name = "PackageNo")]
        public string PackageNo
        {
            get
            {
                return this._packageNo;
            }
            set
            {
                string oldValue = this._packageNo;
                // PackageNo passes 30 rather than 50. Because the check compares the raw input
                // with the stored field, if SubStr returns something other than its input,
                // assigning the same raw value again still compares unequal and notifies again.
                this._packageNo = value.SubStr(30);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("PackageNo", oldValue, this._packageNo);
                    base.OnMappingPropertyChanged("PackageNo", oldValue, this._packageNo);
                }
            }
        }
        private string _packageNo;
        [ColumnMapping(Name = "CityCode")]
        public string CityCode
        {
            get
            {
                return this._cityCode;
            }
            set
            {
                string oldValue = this._cityCode;
                // CityCode passes 10 to SubStr, the smallest argument in this class.
                this._cityCode = value.SubStr(10);
                if ((value == null) || value.Equals(oldValue).Equals(false))
                {
                    base.OnPropertyChanged("CityCode", oldValue, this._cityCode);
                    base.OnMappingPropertyChanged("CityCode", oldValue, this._cityCode);
                }
            }
        }
        private string _cityCode;
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                // Unlike Id, this int? column raises both events. Re-assigning the same number
                // raises nothing.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        private int? _createUser;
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
                // DateTime Equals compares ticks only, so a value that differs from the old one
                // only in its Kind raises nothing.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        private DateTime? _createTime;
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        private int? _deleteUser;
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return _deleteTime;
            }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Clearing DeleteTime by assigning null raises both events every time, even when
                // the field is already null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        private DateTime? _deleteTime;
    }
}
