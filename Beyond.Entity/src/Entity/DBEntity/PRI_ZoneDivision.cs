/*
 * Maps the PRI_ZoneDivision table onto a serializable entity with nullable properties for its key,
 * ZoneID, a name, a description and create, update and delete audit columns. Each setter
 * overwrites its field and then raises OnPropertyChanged, unless the assigned value is non-null
 * and equal to the old one. Every column except the ZoneDivisionID key also raises
 * OnMappingPropertyChanged in that case. ZoneDivisionName and Description are stored through
 * SubStr with limits of 60 and 500.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;



namespace Beyond.Entity.DBEntity 
{
	/// <summary>
	/// Rows map to PRI_ZoneDivision keyed by ZoneDivisionID, ordered by default on that key
	/// descending.
	/// </summary>
	[System.Serializable]
	[TableMapping(Name="PRI_ZoneDivision", PrimaryKey="ZoneDivisionID", DefaultOrderBy=" ZoneDivisionID Desc")]
	public class PRI_ZoneDivision : BaseEntity
	{
		private int?  _zoneDivisionID;
		/// <summary>
		/// The key is marked AutoIncrement, and changing it raises OnPropertyChanged alone.
		/// </summary>
		[ColumnMapping(Name="ZoneDivisionID", AutoIncrement=true)]
		public int? ZoneDivisionID 
		{
		    get { return _zoneDivisionID;}
		    set
			{
			    object oldValue = _zoneDivisionID;
			    _zoneDivisionID = value;
				// Assigning null to a property that is already null still reports a change from
				// null to null, since only a non-null equal value suppresses it.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ZoneDivisionID", oldValue, this._zoneDivisionID);
				}
			}
		}
		private int?  _zoneID;
		[ColumnMapping(Name="ZoneID")]
		public int? ZoneID 
		{
		    get { return _zoneID;}
		    set
			{
			    object oldValue = _zoneID;
			    _zoneID = value;
				// Reassigning the same ZoneID, for example 3 over 3, raises neither
				// OnPropertyChanged nor OnMappingPropertyChanged.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ZoneID", oldValue, this._zoneID);
					OnMappingPropertyChanged("ZoneID", oldValue, this._zoneID);
				}
			}
		}
		private string  _zoneDivisionName;
		[ColumnMapping(Name="ZoneDivisionName")]
		public string ZoneDivisionName 
		{
		    get { return _zoneDivisionName;}
		    set
			{
			    object oldValue = _zoneDivisionName;
			    // The equality test uses the incoming string rather than the SubStr(60) result, so
			    // whether a reassignment notifies depends on the incoming text matching what was
			    // stored before.
			    _zoneDivisionName = value.SubStr(60);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ZoneDivisionName", oldValue, this._zoneDivisionName);
					OnMappingPropertyChanged("ZoneDivisionName", oldValue, this._zoneDivisionName);
				}
			}
		}
		private string  _description;
		[ColumnMapping(Name="Description")]
		public string Description 
		{
		    get { return _description;}
		    set
			{
			    object oldValue = _description;
			    // Description uses a limit of 500, and both notifications carry the stored SubStr
			    // result as the new value.
			    _description = value.SubStr(500);
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Description", oldValue, this._description);
					OnMappingPropertyChanged("Description", oldValue, this._description);
				}
			}
		}
		/// <summary>
		/// The audit columns that follow accept any int or DateTime, or null, with no range check
		/// before storing.
		/// </summary>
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
