/*
 * Maps a row of the Tst_BexArea table, keyed by the auto-increment AreaID. The row holds city,
 * postal, country and province strings, audit columns and a TransportAreaID number. Each setter
 * stores the new value, passing strings through SubStr with a limit of 50. It then raises
 * OnPropertyChanged and OnMappingPropertyChanged unless the raw input is non-null and equal to the
 * previous field value. The key setter raises only OnPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// BEX地区信息表实体类
    /// </summary>
    [TableMapping(Name = "Tst_BexArea", PrimaryKey = "AreaID", DefaultOrderBy = " AreaID Desc")]
    [Serializable]
    public class Tst_BexArea : BaseEntity
    {
        /// <summary>
        /// Backs the primary key AreaID, which is marked AutoIncrement and is the default
        /// descending sort column.
        /// </summary>
        private int? _areaID;

        [ColumnMapping(Name = "AreaID", AutoIncrement = true)]
		public int? AreaID
        {
            get { return _areaID; }
            set
            {
                object oldValue = _areaID;
				_areaID=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    // The key skips OnMappingPropertyChanged. Every other setter in this class
                    // calls it.
                    OnPropertyChanged("AreaID", oldValue, _areaID);
                }
            }
        }

        private string _cityCode;

        [ColumnMapping(Name = "CityCode")]
        public string CityCode
        {
            get { return _cityCode; }
            set
            {
                object oldValue = _cityCode;
                // Each of the six string columns in this class uses a limit of 50.
                _cityCode = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CityCode", oldValue, _cityCode);
                    OnMappingPropertyChanged("CityCode", oldValue, _cityCode);
                }
            }
        }

        private string _cityName;

        [ColumnMapping(Name = "CityName")]
        public string CityName
        {
            get { return _cityName; }
            set
            {
                object oldValue = _cityName;
                // The comparison uses the raw value. If SubStr changed the input, setting the same
                // name again still raises the events.
                _cityName = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CityName", oldValue, _cityName);
                    OnMappingPropertyChanged("CityName", oldValue, _cityName);
                }
            }
        }

        private string _cityNameEN;

        [ColumnMapping(Name = "CityNameEN")]
        public string CityNameEN
        {
            get { return _cityNameEN; }
            set
            {
                object oldValue = _cityNameEN;
                // Equality is ordinal and case-sensitive, so a change of letter case alone raises
                // both events.
                _cityNameEN = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CityNameEN", oldValue, _cityNameEN);
                    OnMappingPropertyChanged("CityNameEN", oldValue, _cityNameEN);
                }
            }
        }

        private string _postalZipCode;

        [ColumnMapping(Name = "PostalZipCode")]
        public string PostalZipCode
        {
            get { return _postalZipCode; }
            set
            {
                object oldValue = _postalZipCode;
                // The value is held as a string, so leading zeros are kept as typed, subject only
                // to SubStr.
                _postalZipCode = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("PostalZipCode", oldValue, _postalZipCode);
                    OnMappingPropertyChanged("PostalZipCode", oldValue, _postalZipCode);
                }
            }
        }

        private string _countryCode;

        [ColumnMapping(Name = "CountryCode")]
        public string CountryCode
        {
            get { return _countryCode; }
            set
            {
                object oldValue = _countryCode;
                // A country code that differs only in case, such as "cn" set over "CN", counts as
                // a change.
                _countryCode = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CountryCode", oldValue, _countryCode);
                    OnMappingPropertyChanged("CountryCode", oldValue, _countryCode);
                }
            }
        }

        private string _provinceState;

        [ColumnMapping(Name = "ProvinceState")]
        public string ProvinceState
        {
            get { return _provinceState; }
            set
            {
                object oldValue = _provinceState;
                // ProvinceState takes the same SubStr limit of 50 and the same compare-after-store
                // order.
                _provinceState = value.SubStr(50);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("ProvinceState", oldValue, _provinceState);
                    OnMappingPropertyChanged("ProvinceState", oldValue, _provinceState);
                }
            }
        }

        private DateTime? _createTime;

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                object oldValue = _createTime;
				// The field is updated before the test, so the getter returns the new value even
				// when no event fires.
				_createTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        private int? _createUser;

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                object oldValue = _createUser;
				// Nullable int. Null always raises both events, even when the field is already
				// null.
				_createUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        private DateTime? _updateTime;

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                object oldValue = _updateTime;
				// DateTime values with equal ticks but a different Kind count as unchanged.
				_updateTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }

        private int? _updateUser;

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                object oldValue = _updateUser;
				_updateUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }

        private int? _deleteUser;

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                // Delete audit columns are plain values and are set only when a caller assigns
                // them.
                object oldValue = _deleteUser;
				_deleteUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        private DateTime? _deleteTime;

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                object oldValue = _deleteTime;
				_deleteTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        /// <summary>
        /// TransportAreaID is a nullable int stored as given. This class does not resolve it to any
        /// other entity.
        /// </summary>
        private int? _transportAreaID;

        [ColumnMapping(Name = "TransportAreaID")]
        public int? TransportAreaID
        {
            get { return _transportAreaID; }
            set
            {
                object oldValue = _transportAreaID;
				_transportAreaID=value;
                // Same rule as the other value-type setters: old 3 and new 3 raise nothing, and
                // old 3 and new 4 raise both events.
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("TransportAreaID", oldValue, _transportAreaID);
                    OnMappingPropertyChanged("TransportAreaID", oldValue, _transportAreaID);
                }
            }
        }

        
    }
}
