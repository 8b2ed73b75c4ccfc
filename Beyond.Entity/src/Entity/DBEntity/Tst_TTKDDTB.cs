/*
 * Maps a row of the Tst_TTKDDTB table onto a serializable BaseEntity, with ID as the primary key
 * and ID descending as the default order, and each property backed by a private field. Every
 * setter follows the same steps. It saves the old value and stores the new one, passing text
 * columns through SubStr with the column's limit. If the incoming value is null or differs from
 * the old one, it raises OnPropertyChanged, and for every column except ID it also raises
 * OnMappingPropertyChanged. The value is stored before the events fire, so a handler that reads
 * the property already sees the new value.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	///<summary>
	/// Tst_TTKDDTB Entity
	///</summary>
	[Serializable]
	[TableMapping(Name = "Tst_TTKDDTB",PrimaryKey="ID",DefaultOrderBy=" ID Desc")]
	public class Tst_TTKDDTB : BaseEntity
	{
		/// <summary>
		/// Nullable, so an entity can exist without an ID value; the mapping marks this column as
		/// auto-increment.
		/// </summary>
		private int? _iD;
        [ColumnMapping(Name = "ID", AutoIncrement = true )]
		public int? ID
		{
			get { return _iD; }
			set
			{
			var oldValue = _iD;
			    _iD = value;
			    // A null assignment always counts as a change, even when the field was already
			    // null; otherwise Equals decides, so setting 7 over 7 raises nothing while 7 over
			    // 8 does.
			    if(value==null || !value.Equals(oldValue))
			    {
				    // ID raises only OnPropertyChanged, unlike the other columns here, which also
				    // raise OnMappingPropertyChanged.
				    OnPropertyChanged("ID", oldValue, _iD);
			    }
			}
		}
		private string _province;
        [ColumnMapping(Name = "Province", AutoIncrement = false )]
		public string Province
		{
			get { return _province; }
			set
			{
			var oldValue = _province;
			    // What is stored, and passed to both events as the new value, is the result of
			    // SubStr with a limit of 50, not necessarily the raw input.
			    _province = value.SubStr(50);
			    // The raw input is compared with the old stored value, not the SubStr result. So
			    // whenever SubStr returns something other than its input, assigning that same
			    // input again still counts as a change and raises both events.
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Province", oldValue, _province);
                    OnMappingPropertyChanged("Province", oldValue, _province);
			    }
			}
		}
		private string _city;
        [ColumnMapping(Name = "City", AutoIncrement = false )]
		public string City
		{
			get { return _city; }
			set
			{
			var oldValue = _city;
			    _city = value.SubStr(50);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("City", oldValue, _city);
                    OnMappingPropertyChanged("City", oldValue, _city);
			    }
			}
		}
		private string _district;
        [ColumnMapping(Name = "District", AutoIncrement = false )]
		public string District
		{
			get { return _district; }
			set
			{
			var oldValue = _district;
			    _district = value.SubStr(50);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("District", oldValue, _district);
                    OnMappingPropertyChanged("District", oldValue, _district);
			    }
			}
		}
		private string _dTB;
        [ColumnMapping(Name = "DTB", AutoIncrement = false )]
		public string DTB
		{
			get { return _dTB; }
			set
			{
			var oldValue = _dTB;
			    _dTB = value.SubStr(50);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("DTB", oldValue, _dTB);
                    OnMappingPropertyChanged("DTB", oldValue, _dTB);
			    }
			}
		}
		private string _packagingArea;
        [ColumnMapping(Name = "PackagingArea", AutoIncrement = false )]
		public string PackagingArea
		{
			get { return _packagingArea; }
			set
			{
			var oldValue = _packagingArea;
			    _packagingArea = value.SubStr(50);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("PackagingArea", oldValue, _packagingArea);
                    OnMappingPropertyChanged("PackagingArea", oldValue, _packagingArea);
			    }
			}
		}
		private string _packageNo;
        [ColumnMapping(Name = "PackageNo", AutoIncrement = false )]
		public string PackageNo
		{
			get { return _packageNo; }
			set
			{
			var oldValue = _packageNo;
			    // PackageNo has a limit of 30; every other text column in this class uses 50.
			    _packageNo = value.SubStr(30);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("PackageNo", oldValue, _packageNo);
                    OnMappingPropertyChanged("PackageNo", oldValue, _packageNo);
			    }
			}
		}
		private int? _createUser;
        [ColumnMapping(Name = "CreateUser", AutoIncrement = false )]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
			var oldValue = _createUser;
			    // Value-type columns are stored as given, with no SubStr step.
			    _createUser = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
			    }
			}
		}
		private DateTime? _createTime;
        [ColumnMapping(Name = "CreateTime", AutoIncrement = false )]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
			var oldValue = _createTime;
			    _createTime = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			    }
			}
		}
		private int? _deleteUser;
        [ColumnMapping(Name = "DeleteUser", AutoIncrement = false )]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
			var oldValue = _deleteUser;
			    _deleteUser = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
			    }
			}
		}
		private DateTime? _deleteTime;
        [ColumnMapping(Name = "DeleteTime", AutoIncrement = false )]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
			var oldValue = _deleteTime;
			    _deleteTime = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    // The delete columns follow the same change rule as the rest; assigning null
				    // raises both events each time.
				    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			    }
			}
		}
		
	}
}
