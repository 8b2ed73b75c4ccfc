/*
 * Maps a row of the Tr_AliSkuConfig table, holding a SKU identifier, a category name and create
 * and delete audit columns, onto a BaseEntity subclass. Each setter stores the value, then passes
 * the old and new values to the base class's change callbacks when the new value is null or
 * differs from the old one.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Lorlaria.Entity.DBEntity.Transport
{
	/// <summary>
	/// Table:Tr_AliSkuConfig
	/// </summary>
    [Serializable]
	[TableMapping(Name="Tr_AliSkuConfig", PrimaryKey="Id", DefaultOrderBy = " Id Desc")]
	public class Tr_AliSkuConfig : BaseEntity
	{
      
		public Tr_AliSkuConfig(){}

        #region private fields
		
		/// <summary>
		/// The fields are initialised to null explicitly, which is the same value the runtime would
		/// give them, so a new instance has every column unset.
		/// </summary>
		private int? _id = null;

		private string _skuId = null;

	    private string _categoryName = null;

		private int? _createUser = null;

		private DateTime? _createTime = null;

		private int? _deleteUser = null;

		private DateTime? _deleteTime = null;

		#endregion

#region public properties

		/// <summary>
		/// Marked AutoIncrement. Its setter calls only OnPropertyChanged and never
		/// OnMappingPropertyChanged, so Id changes reach the first callback but not the mapping
		/// one, unlike every other property in this class.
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
					base.OnPropertyChanged("Id", fv, _id);
				}
			}
		}

		[ColumnMapping(Name="SkuId")]
		public string SkuId
		{
			get{ return _skuId; }
			set
			{
				var fv = _skuId;
				_skuId = value;
				// Assigning null always notifies because the null test comes first, which also
				// keeps Equals from running on null. Non-null strings are compared ordinally, so a
				// change of case alone counts as a change.
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "SkuId", fv, _skuId);
					base.OnMappingPropertyChanged("SkuId", fv, _skuId);
				}
			}
		}

		[ColumnMapping(Name="CategoryName")]
		public string CategoryName
		{
			get{ return _categoryName; }
			set
			{
				var fv = _categoryName;
				_categoryName = value;
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CategoryName", fv, _categoryName);
					base.OnMappingPropertyChanged("CategoryName", fv, _categoryName);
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

		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
				var fv = _deleteTime;
				_deleteTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DeleteTime", fv, _deleteTime);
					base.OnMappingPropertyChanged("DeleteTime", fv, _deleteTime);
				}
			}
		}
#endregion

	}
}
