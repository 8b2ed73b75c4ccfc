/*
 * Maps one row of the Sys_City table as a BaseEntity keyed by CityId, with CityId descending as
 * the default order. Each setter stores the new value, passing strings through SubStr first. It
 * then raises both change notifications when the incoming value is null or differs from the old
 * one.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 城市类
	/// </summary>
    [Serializable]
    [TableMapping(Name = "Sys_City", PrimaryKey = "CityId", DefaultOrderBy = " CityId Desc")]
	public class Sys_City : BaseEntity
	{
        #region Model

        private int? _cityId;
        private string _cityCode;
        private string _cityName;
        private string _remark;
        /// <summary>
        /// Unlike the AreaID and RecordId keys, CityId has no AutoIncrement flag, and its setter
        /// also raises OnMappingPropertyChanged, so the key is handled like any other column.
        /// </summary>
        [ColumnMapping(Name = "CityId")]
        public int? CityId
        {
            get { return _cityId; }
            set 
            {
                var oldValue=_cityId;
                _cityId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CityId", oldValue, _cityId);
                    OnMappingPropertyChanged("CityId", oldValue, _cityId);
                }
            }
        }
        [ColumnMapping(Name = "CityCode")]
        public string CityCode
        {
            get { return _cityCode; }
            set 
            {
                var oldValue=_cityCode;
                // CityCode uses SubStr(10), CityName 200 and Remark 400. Each test compares the
                // raw value, so assigning a string equal to the stored one raises nothing.
                _cityCode = value.SubStr(10);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CityCode", oldValue, _cityCode);
                    OnMappingPropertyChanged("CityCode", oldValue, _cityCode);
                }
            }
        }
        [ColumnMapping(Name = "CityName")]
        public string CityName
        {
            get { return _cityName; }
            set 
            {
                var oldValue=_cityName;
                _cityName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CityName", oldValue, _cityName);
                    OnMappingPropertyChanged("CityName", oldValue, _cityName);
                }
            }
        }
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set 
            {
                var oldValue=_remark;
                _remark = value.SubStr(400);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Remark", oldValue, _remark);
                    OnMappingPropertyChanged("Remark", oldValue, _remark);
                }
            }
        }
        #endregion Model

        
	}
}
