/*
 * Holds one row of the Tr_OptionalExpress table as a serializable entity: an express code and a
 * replacement code, the Provice, City and District strings, minimum and maximum limits for four
 * package measures, enable and default flags, an effective date range, and creation audit values.
 * Every setter stores the new value and, when it is null or differs from the old one, passes the
 * column name with old and new values to both OnPropertyChanged and OnMappingPropertyChanged of
 * BaseEntity. String columns pass through SubStr first, with a limit of 30 for the two express
 * codes and 50 for the three region strings. Each value is stored on its own, and no setter checks
 * limits or dates against each other.
 */
#region

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System.Xml.Serialization;

#endregion

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    ///    表ITR_SY1.Tr_OptionalExpress 实体类
    /// </summary>	
    [Serializable]
    [TableMapping(Name = "Tr_OptionalExpress", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_OptionalExpress : BaseEntity
    {
        
        #region 变量

        /// <summary>
        /// All twenty fields start as null, so every column of a new instance reads null until it
        /// is set.
        /// </summary>
        private int? _id;
        private string _expressCode;
        /// <summary>
        /// The three region strings hold SubStr(50) of what was assigned.
        /// </summary>
        private string _provice;
        private string _city;
        private string _district;
        /// <summary>
        /// Each Min/Max pair is two independent nullable doubles, and nothing here requires Min to
        /// be below Max or either to be present, so a pair such as 10 and 2 is stored as given.
        /// </summary>
        private double? _minWeight;
        private double? _maxWeight;
        private double? _minCircumference;
        private double? _maxCircumference;
        private double? _minLongestSide;
        private double? _maxLongestSide;
        private double? _minVolume;
        private double? _maxVolume;
        /// <summary>
        /// The flags are nullable, so null is a third state next to true and false.
        /// </summary>
        private bool? _isEnabled;
        /// <summary>
        /// The effective range is two separate dates, and the setters neither order them nor
        /// compare them with the current time.
        /// </summary>
        private DateTime? _effectiveDateStart;
        private DateTime? _effectiveDateEnd;
        private string _replaceExpressCode;
        private bool? _isDefault;
        /// <summary>
        /// Creation audit values are stored as given, and this class never fills them in.
        /// </summary>
        private int? _creatUser;
        private DateTime? _creatDate;

        #endregion

        #region 属性

        /// <summary>
        /// 字段名：id 
        /// </summary>
        [ColumnMapping(Name = "Id")]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is kept so the callbacks can receive it and the new value can be
                // compared against it.
                var oldValue = _id;
                _id = value;
                // Null always counts as a change, while a non-null value is compared with the
                // boxed old one, so 3 after 3 is silent and 3 after null is reported.
                if (value == null || !value.Equals(oldValue))
                {
                    // Unlike the Id of the two transport attribute entities, this Id is reported
                    // to OnMappingPropertyChanged too, and its ColumnMapping does not mark it
                    // AutoIncrement.
                    OnPropertyChanged("Id", oldValue, _id);
                    OnMappingPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 字段名：快递公司代码 
        /// </summary>
        [ColumnMapping(Name = "ExpressCode")]
        public string ExpressCode
        {
            get { return _expressCode; }
            set
            {
                var oldValue = _expressCode;
                // ExpressCode keeps SubStr(30) of the input, while the test below uses the raw
                // input and the callbacks receive the stored result.
                _expressCode = value.SubStr(30);
                // Testing null first keeps value.Equals from running on a null string.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ExpressCode", oldValue, _expressCode);
                    OnMappingPropertyChanged("ExpressCode", oldValue, _expressCode);
                }
            }
        }

        /// <summary>
        /// 字段名：省份 
        /// </summary>
        [ColumnMapping(Name = "Provice")]
        public string Provice
        {
            get { return _provice; }
            set
            {
                var oldValue = _provice;
                // The region columns use a limit of 50, larger than the 30 used for the express
                // codes.
                _provice = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Provice", oldValue, _provice);
                    OnMappingPropertyChanged("Provice", oldValue, _provice);
                }
            }
        }

        /// <summary>
        /// 字段名：市 
        /// </summary>
        [ColumnMapping(Name = "City")]
        public string City
        {
            get { return _city; }
            set
            {
                var oldValue = _city;
                // City goes through the same SubStr(50) and raw-input change test as Provice.
                _city = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("City", oldValue, _city);
                    OnMappingPropertyChanged("City", oldValue, _city);
                }
            }
        }

        /// <summary>
        /// 字段名：区 
        /// </summary>
        [ColumnMapping(Name = "District")]
        public string District
        {
            get { return _district; }
            set
            {
                var oldValue = _district;
                // District is handled by SubStr(50) on its own, independent of Provice and City.
                _district = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("District", oldValue, _district);
                    OnMappingPropertyChanged("District", oldValue, _district);
                }
            }
        }

        /// <summary>
        /// 字段名：最小重量 
        /// </summary>
        [ColumnMapping(Name = "MinWeight")]
        public double? MinWeight
        {
            get { return _minWeight; }
            set
            {
                var oldValue = _minWeight;
                // MinWeight is stored with no range check, so a negative value or one above
                // MaxWeight is kept as given.
                _minWeight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MinWeight", oldValue, _minWeight);
                    OnMappingPropertyChanged("MinWeight", oldValue, _minWeight);
                }
            }
        }

        /// <summary>
        /// 字段名：最大重量 
        /// </summary>
        [ColumnMapping(Name = "MaxWeight")]
        public double? MaxWeight
        {
            get { return _maxWeight; }
            set
            {
                var oldValue = _maxWeight;
                _maxWeight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MaxWeight", oldValue, _maxWeight);
                    OnMappingPropertyChanged("MaxWeight", oldValue, _maxWeight);
                }
            }
        }

        /// <summary>
        /// 字段名：最小周长 
        /// </summary>
        [ColumnMapping(Name = "MinCircumference")]
        public double? MinCircumference
        {
            get { return _minCircumference; }
            set
            {
                var oldValue = _minCircumference;
                // Circumference limits follow the same rules as the weight limits: nullable,
                // unchecked, and reported on every null.
                _minCircumference = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MinCircumference", oldValue, _minCircumference);
                    OnMappingPropertyChanged("MinCircumference", oldValue, _minCircumference);
                }
            }
        }

        /// <summary>
        /// 字段名：最大周长 
        /// </summary>
        [ColumnMapping(Name = "MaxCircumference")]
        public double? MaxCircumference
        {
            get { return _maxCircumference; }
            set
            {
                var oldValue = _maxCircumference;
                _maxCircumference = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MaxCircumference", oldValue, _maxCircumference);
                    OnMappingPropertyChanged("MaxCircumference", oldValue, _maxCircumference);
                }
            }
        }

        /// <summary>
        /// 字段名：最小最长边 
        /// </summary>
        [ColumnMapping(Name = "MinLongestSide")]
        public double? MinLongestSide
        {
            get { return _minLongestSide; }
            set
            {
                var oldValue = _minLongestSide;
                // Longest-side limits accept any double, including zero or negative values.
                _minLongestSide = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MinLongestSide", oldValue, _minLongestSide);
                    OnMappingPropertyChanged("MinLongestSide", oldValue, _minLongestSide);
                }
            }
        }

        /// <summary>
        /// 字段名：最大最长边 
        /// </summary>
        [ColumnMapping(Name = "MaxLongestSide")]
        public double? MaxLongestSide
        {
            get { return _maxLongestSide; }
            set
            {
                var oldValue = _maxLongestSide;
                _maxLongestSide = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MaxLongestSide", oldValue, _maxLongestSide);
                    OnMappingPropertyChanged("MaxLongestSide", oldValue, _maxLongestSide);
                }
            }
        }

        /// <summary>
        /// 字段名：最小体积 
        /// </summary>
        [ColumnMapping(Name = "MinVolume")]
        public double? MinVolume
        {
            get { return _minVolume; }
            set
            {
                var oldValue = _minVolume;
                // Volume limits are stored independently of the other measures, and no value is
                // derived from the longest side or circumference.
                _minVolume = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MinVolume", oldValue, _minVolume);
                    OnMappingPropertyChanged("MinVolume", oldValue, _minVolume);
                }
            }
        }

        /// <summary>
        /// 字段名：最大体积 
        /// </summary>
        [ColumnMapping(Name = "MaxVolume")]
        public double? MaxVolume
        {
            get { return _maxVolume; }
            set
            {
                var oldValue = _maxVolume;
                _maxVolume = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MaxVolume", oldValue, _maxVolume);
                    OnMappingPropertyChanged("MaxVolume", oldValue, _maxVolume);
                }
            }
        }

        /// <summary>
        /// 字段名：是否启用 
        /// </summary>
        [ColumnMapping(Name = "IsEnabled")]
        public bool? IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                var oldValue = _isEnabled;
                // For bool? the comparison treats null, false and true as three distinct values,
                // so false after null is reported, and assigning null reports again even if the
                // field already held null.
                _isEnabled = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsEnabled", oldValue, _isEnabled);
                    OnMappingPropertyChanged("IsEnabled", oldValue, _isEnabled);
                }
            }
        }

        /// <summary>
        /// 字段名：生效日期_开始 
        /// </summary>
        [ColumnMapping(Name = "EffectiveDateStart")]
        public DateTime? EffectiveDateStart
        {
            get { return _effectiveDateStart; }
            set
            {
                var oldValue = _effectiveDateStart;
                // A start date later than EffectiveDateEnd is accepted, because the setter does
                // not compare the two.
                _effectiveDateStart = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("EffectiveDateStart", oldValue, _effectiveDateStart);
                    OnMappingPropertyChanged("EffectiveDateStart", oldValue, _effectiveDateStart);
                }
            }
        }

        /// <summary>
        /// 字段名：生效日期_结束 
        /// </summary>
        [ColumnMapping(Name = "EffectiveDateEnd")]
        public DateTime? EffectiveDateEnd
        {
            get { return _effectiveDateEnd; }
            set
            {
                var oldValue = _effectiveDateEnd;
                // EffectiveDateEnd has no link to EffectiveDateStart in this class, and each
                // setter reports only its own column.
                _effectiveDateEnd = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("EffectiveDateEnd", oldValue, _effectiveDateEnd);
                    OnMappingPropertyChanged("EffectiveDateEnd", oldValue, _effectiveDateEnd);
                }
            }
        }

        /// <summary>
        /// 字段名：替换快递公司代码 
        /// </summary>
        [ColumnMapping(Name = "ReplaceExpressCode")]
        public string ReplaceExpressCode
        {
            get { return _replaceExpressCode; }
            set
            {
                var oldValue = _replaceExpressCode;
                // ReplaceExpressCode gets the same SubStr(30) limit as ExpressCode, and the two
                // codes are not compared, so they may be equal.
                _replaceExpressCode = value.SubStr(30);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ReplaceExpressCode", oldValue, _replaceExpressCode);
                    OnMappingPropertyChanged("ReplaceExpressCode", oldValue, _replaceExpressCode);
                }
            }
        }

        /// <summary>
        /// 字段名：E101A默认选择 
        /// </summary>
        [ColumnMapping(Name = "IsDefault")]
        public bool? IsDefault
        {
            get { return _isDefault; }
            set
            {
                var oldValue = _isDefault;
                // IsDefault is stored per row, and nothing here clears IsDefault on other rows
                // when one is set to true.
                _isDefault = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsDefault", oldValue, _isDefault);
                    OnMappingPropertyChanged("IsDefault", oldValue, _isDefault);
                }
            }
        }

        /// <summary>
        /// 字段名：CreatUser 
        /// </summary>
        [ColumnMapping(Name = "CreatUser")]
        public int? CreatUser
        {
            get { return _creatUser; }
            set
            {
                var oldValue = _creatUser;
                // The creation user and date are plain stored values, and neither is set
                // automatically when the entity is created.
                _creatUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreatUser", oldValue, _creatUser);
                    OnMappingPropertyChanged("CreatUser", oldValue, _creatUser);
                }
            }
        }

        /// <summary>
        /// 字段名：CreatDate 
        /// </summary>
        [ColumnMapping(Name = "CreatDate")]
        public DateTime? CreatDate
        {
            get { return _creatDate; }
            set
            {
                var oldValue = _creatDate;
                // The last setter follows the same pattern, so assigning a null date is reported
                // each time it happens.
                _creatDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreatDate", oldValue, _creatDate);
                    OnMappingPropertyChanged("CreatDate", oldValue, _creatDate);
                }
            }
        }

        #endregion
    }
}
