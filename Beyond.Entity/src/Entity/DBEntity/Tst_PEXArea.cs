/*
 * Holds one row of Tst_PEXArea, a delivery area keyed by the auto-increment AreaID and ordered by
 * it descending by default. The area carries Chinese and English names, a postal code, a province,
 * a country code and a TransportAreaID number. Each setter stores the value and then reports old
 * and new values through OnPropertyChanged when the value is null or differs from the stored one.
 * Every property except AreaID is also reported through OnMappingPropertyChanged. The five string
 * columns go through SubStr first, with limit 20 for the two names and 10 for the rest.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 配送地区实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_PEXArea", PrimaryKey = "AreaID", DefaultOrderBy = " AreaID Desc")]
    public class Tst_PEXArea : BaseEntity
    {
        #region 构造函数

        public Tst_PEXArea()
        {
        }

        #endregion

        #region 字段成员
        private Nullable<Int32> _areaID;
        private string _areaCName;
        private string _areaName;
        private string _postalCode;
        private string _province;
        private string _coutry;
        /// <summary>
        /// TransportAreaID is a plain nullable integer, and nothing in this class checks it against
        /// any other table.
        /// </summary>
        private Nullable<Int32> _transportAreaID;

        #endregion


        /// <summary>
        /// 地区ID
        ///</summary> 
        [ColumnMapping(Name = "AreaID", AutoIncrement = true)]
        public Nullable<Int32> AreaID
        {
			// AreaID, being the auto-increment key, is reported only through OnPropertyChanged.
			set
			{
				var oldValue = this._areaID;
				this._areaID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("AreaID", oldValue, this._areaID);
				}
			}
			get { return this._areaID;}
        }
        /// <summary>
        /// 地区中文名
        ///</summary> 
        [ColumnMapping(Name = "AreaCName")]
        public string AreaCName
        {
			set
			{
				var oldValue = this._areaCName;
				// AreaCName and AreaName are both limited with SubStr(20). PostalCode, Province
				// and Coutry below use SubStr(10).
				this._areaCName = value.SubStr(20);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("AreaCName", oldValue, this._areaCName);
					OnMappingPropertyChanged("AreaCName", oldValue, this._areaCName);
				}
			}
			get { return this._areaCName;}
        }
        /// <summary>
        /// 地区英文名
        ///</summary> 
        [ColumnMapping(Name = "AreaName")]
        public string AreaName
        {
			set
			{
				var oldValue = this._areaName;
				this._areaName = value.SubStr(20);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("AreaName", oldValue, this._areaName);
					OnMappingPropertyChanged("AreaName", oldValue, this._areaName);
				}
			}
			get { return this._areaName;}
        }
        /// <summary>
        /// 邮政编码
        ///</summary> 
        [ColumnMapping(Name = "PostalCode")]
        public string PostalCode
        {
			set
			{
				var oldValue = this._postalCode;
				// PostalCode is held as a string, so a code with leading zeros or letters keeps
				// its characters instead of being read as a number.
				this._postalCode = value.SubStr(10);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("PostalCode", oldValue, this._postalCode);
					OnMappingPropertyChanged("PostalCode", oldValue, this._postalCode);
				}
			}
			get { return this._postalCode;}
        }
        /// <summary>
        /// 省份
        ///</summary> 
        [ColumnMapping(Name = "Province")]
        public string Province
        {
			set
			{
				var oldValue = this._province;
				this._province = value.SubStr(10);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Province", oldValue, this._province);
					OnMappingPropertyChanged("Province", oldValue, this._province);
				}
			}
			get { return this._province;}
        }
        /// <summary>
        /// 国家编码
        ///</summary> 
        [ColumnMapping(Name = "Coutry")]
        public string Coutry
        {
			set
			{
				var oldValue = this._coutry;
				// Coutry is spelled the same way in the field, the property, the ColumnMapping
				// Name and the name string passed to both notifications.
				this._coutry = value.SubStr(10);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Coutry", oldValue, this._coutry);
					OnMappingPropertyChanged("Coutry", oldValue, this._coutry);
				}
			}
			get { return this._coutry;}
        }
        /// <summary>
        /// 运输路线ID
        ///</summary> 
        [ColumnMapping(Name = "TransportAreaID")]
        public Nullable<Int32> TransportAreaID
        {
			set
			{
				var oldValue = this._transportAreaID;
				// Assigning the same non-null number, such as 3 over 3, is silent. Assigning 3
				// over 4, or null over anything, raises both notifications.
				this._transportAreaID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TransportAreaID", oldValue, this._transportAreaID);
					OnMappingPropertyChanged("TransportAreaID", oldValue, this._transportAreaID);
				}
			}
			get { return this._transportAreaID;}
        }    
    }
}
