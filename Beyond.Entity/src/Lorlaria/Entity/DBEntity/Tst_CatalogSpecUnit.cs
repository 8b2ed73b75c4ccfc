/*
 * Maps a row of Tst_CatalogSpecUnit onto a BaseEntity subclass: a catalog id, a unit id and name,
 * create, update and delete audit columns, and an int? UserNewReport column. Every setter
 * overwrites its backing field first. Then, if the new value is null or differs from the old one,
 * it hands both values to the base class's OnPropertyChanged. All columns except the AutoIncrement
 * Id also go to OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Lorlaria.Entity.DBEntity
{
	/// <summary>
	/// Table:Tst_CatalogSpecUnit
	/// </summary>
    [Serializable]
	[TableMapping(Name="Tst_CatalogSpecUnit", PrimaryKey="Id", DefaultOrderBy = " Id Desc")]
	public class Tst_CatalogSpecUnit : BaseEntity
	{
      
		public Tst_CatalogSpecUnit(){}

        #region private fields
		
		private int? _id = null;

		private int? _catalogId = null;

		private string _unitId = null;

		private string _unitName = null;

		private DateTime? _createTime = null;

		private int? _createUser = null;

		private DateTime? _updateTime = null;

		private int? _updateUser = null;

		private DateTime? _deleteTime = null;

		private int? _deleteUser = null;

		private int? _userNewReport = null;

		#endregion

#region public properties

		/// <summary>
		/// This setter raises only OnPropertyChanged, so a change to the key is reported through
		/// that single callback and never through OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="Id", AutoIncrement = true)]
		public int? Id
		{
			get{ return _id; }
			set
			{
				var fv = _id;
				_id = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "Id", fv, _id);
				}
			}
		}

		[ColumnMapping(Name="CatalogId")]
		public int? CatalogId
		{
			get{ return _catalogId; }
			set
			{
				var fv = _catalogId;
				_catalogId = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CatalogId", fv, _catalogId);
					base.OnMappingPropertyChanged("CatalogId", fv, _catalogId);
				}
			}
		}

		[ColumnMapping(Name="UnitId")]
		public string UnitId
		{
			get{ return _unitId; }
			set
			{
				var fv = _unitId;
				// UnitId and UnitName store SubStr(10) of the input, while the test below compares
				// the raw input with the previous stored value. The events carry the stored
				// result, not the input. SubStr runs before the null test, so its handling of null
				// decides what a null assignment stores.
				_unitId = value.SubStr(10);
				// Traced case: assign a longer input, then the same input again. The second call
				// compares the raw input with the first call's stored SubStr result, so whether
				// events fire depends on whether SubStr changed the text.
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UnitId", fv, _unitId);
					base.OnMappingPropertyChanged("UnitId", fv, _unitId);
				}
			}
		}

		[ColumnMapping(Name="UnitName")]
		public string UnitName
		{
			get{ return _unitName; }
			set
			{
				var fv = _unitName;
				_unitName = value.SubStr(10);
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UnitName", fv, _unitName);
					base.OnMappingPropertyChanged("UnitName", fv, _unitName);
				}
			}
		}

		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
				var fv = _createTime;
				_createTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CreateTime", fv, _createTime);
					base.OnMappingPropertyChanged("CreateTime", fv, _createTime);
				}
			}
		}

		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
				var fv = _createUser;
				_createUser = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CreateUser", fv, _createUser);
					base.OnMappingPropertyChanged("CreateUser", fv, _createUser);
				}
			}
		}

		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				var fv = _updateTime;
				_updateTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UpdateTime", fv, _updateTime);
					base.OnMappingPropertyChanged("UpdateTime", fv, _updateTime);
				}
			}
		}

		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get{ return _updateUser; }
			set
			{
				var fv = _updateUser;
				_updateUser = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UpdateUser", fv, _updateUser);
					base.OnMappingPropertyChanged("UpdateUser", fv, _updateUser);
				}
			}
		}

		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
				var fv = _deleteTime;
				_deleteTime = value;
				// DateTime equality ignores Kind, so re-assigning equal ticks with another Kind
				// stores the new value without raising either event.
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DeleteTime", fv, _deleteTime);
					base.OnMappingPropertyChanged("DeleteTime", fv, _deleteTime);
				}
			}
		}

		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set
			{
				var fv = _deleteUser;
				_deleteUser = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DeleteUser", fv, _deleteUser);
					base.OnMappingPropertyChanged("DeleteUser", fv, _deleteUser);
				}
			}
		}

		[ColumnMapping(Name="UserNewReport")]
		public int? UserNewReport
		{
			get{ return _userNewReport; }
			set
			{
				var fv = _userNewReport;
				_userNewReport = value;
				// As with the other int? columns, 0 is a real value and is compared normally; only
				// null takes the always-notify branch.
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UserNewReport", fv, _userNewReport);
					base.OnMappingPropertyChanged("UserNewReport", fv, _userNewReport);
				}
			}
		}
#endregion

	}
}
