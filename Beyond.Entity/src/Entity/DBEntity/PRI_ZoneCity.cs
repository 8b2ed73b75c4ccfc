/*
 * Maps the PRI_ZoneCity table onto a serializable entity whose nullable properties raise change
 * notifications from BaseEntity. Each setter stores the new value first. Then, unless that value
 * is non-null and equal to the previous one, it passes the property name, old value and stored
 * value to OnPropertyChanged. The ZoneCity key stops there, while every other column also calls
 * OnMappingPropertyChanged. Province is stored through SubStr with a limit of 200.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;



namespace Beyond.Entity.DBEntity 
{
	/// <summary>
	/// Rows map to the PRI_ZoneCity table keyed by ZoneCity, with a default ordering on that key
	/// descending.
	/// </summary>
	[System.Serializable]
	[TableMapping(Name="PRI_ZoneCity", PrimaryKey="ZoneCity", DefaultOrderBy=" ZoneCity Desc")]
	public class PRI_ZoneCity : BaseEntity
	{
		private int?  _zoneCity;
		/// <summary>
		/// The key column is marked AutoIncrement, and its setter notifies only through
		/// OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ZoneCity", AutoIncrement=true)]
		public int? ZoneCity 
		{
		    get { return _zoneCity;}
		    set
			{
			    // oldValue is captured as an object before the field is overwritten, so a null
			    // int? becomes null and 7 becomes a boxed int that Equals can match.
			    object oldValue = _zoneCity;
			    _zoneCity = value;
				// Only a non-null equal value suppresses the event: 7 over 7 raises nothing, 8
				// over 7 raises, and null raises every time, even over null.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ZoneCity", oldValue, this._zoneCity);
				}
			}
		}
		private int?  _zoneDivisionID;
		[ColumnMapping(Name="ZoneDivisionID")]
		public int? ZoneDivisionID 
		{
		    get { return _zoneDivisionID;}
		    set
			{
			    object oldValue = _zoneDivisionID;
			    _zoneDivisionID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ZoneDivisionID", oldValue, this._zoneDivisionID);
					// Non-key columns report the same name and values a second time through
					// OnMappingPropertyChanged, after OnPropertyChanged.
					OnMappingPropertyChanged("ZoneDivisionID", oldValue, this._zoneDivisionID);
				}
			}
		}
		private int?  _areaID;
		[ColumnMapping(Name="AreaID")]
		public int? AreaID 
		{
		    get { return _areaID;}
		    set
			{
			    object oldValue = _areaID;
			    _areaID = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("AreaID", oldValue, this._areaID);
					OnMappingPropertyChanged("AreaID", oldValue, this._areaID);
				}
			}
		}
		private string  _province;
		[ColumnMapping(Name="Province")]
		public string Province 
		{
		    get { return _province;}
		    set
			{
			    object oldValue = _province;
			    // The field gets the SubStr(200) result, yet the check below compares the incoming
			    // string with the stored one, and the notifications carry the stored result as the
			    // new value.
			    _province = value.SubStr(200);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Province", oldValue, this._province);
					OnMappingPropertyChanged("Province", oldValue, this._province);
				}
			}
		}
		private int?  _createUser;
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser 
		{
		    get { return _createUser;}
		    set
			{
			    object oldValue = _createUser;
			    _createUser = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, this._createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
				}
			}
		}
		private DateTime?  _createTime;
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime 
		{
		    get { return _createTime;}
		    set
			{
			    object oldValue = _createTime;
			    _createTime = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, this._createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
				}
			}
		}
		private int?  _updateUser;
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser 
		{
		    get { return _updateUser;}
		    set
			{
			    object oldValue = _updateUser;
			    _updateUser = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
				}
			}
		}
		private DateTime?  _updateTime;
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime 
		{
		    get { return _updateTime;}
		    set
			{
			    object oldValue = _updateTime;
			    _updateTime = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
				}
			}
		}
		private int?  _deleteUser;
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser 
		{
		    get { return _deleteUser;}
		    set
			{
			    object oldValue = _deleteUser;
			    _deleteUser = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
				}
			}
		}
		/// <summary>
		/// The delete audit pair follows the same rule, so clearing DeleteUser or DeleteTime to
		/// null always notifies.
		/// </summary>
		private DateTime?  _deleteTime;
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime 
		{
		    get { return _deleteTime;}
		    set
			{
			    object oldValue = _deleteTime;
			    _deleteTime = value;
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
				}
			}
		}
	}
}
