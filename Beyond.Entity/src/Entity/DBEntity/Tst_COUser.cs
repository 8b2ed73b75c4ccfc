  /*
   * Represents one row of the Tst_COUser table, keyed by the auto-increment COID and ordered by
   * descending COID by default. Its string columns go through SubStr with per-column arguments of
   * 20, 15, 50 and 100, and it has time and user columns for create, update and delete. Each
   * setter stores the new value before comparing, so the field is already current when the base
   * class change callbacks run with the column name, old value and new value. Under formatter
   * serialization, [Serializable] restores the private fields directly, so deserializing an
   * instance calls none of these setters or callbacks.
   */
  using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	[TableMapping(Name = "Tst_COUser", PrimaryKey = "COID", DefaultOrderBy = " COID Desc")]
	[Serializable]
	public class Tst_COUser : BaseEntity
	{
		private int? _cOID;
		[ColumnMapping(Name="COID", AutoIncrement = true)]
		public int? COID
		{
			get
			{ 
				return _cOID;
			}
			set
			{			
				// COID is the key, so its setter raises OnPropertyChanged alone and skips
				// OnMappingPropertyChanged, which every other setter in this class calls.
				object temp= _cOID;
				_cOID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COID", temp, _cOID);
				}
			
			}
		}
		
		private string _cOName;
		[ColumnMapping(Name="COName")]
		public string COName
		{
			get
			{ 
				return _cOName;
			}
			set
			{
			    string temp = _cOName;
                // The value stored and reported as new is what SubStr(20) returns; the raw input
                // is used only for the change test. A null input reaches SubStr before the null
                // check runs, so null handling rests on SubStr.
                _cOName = value.SubStr(20);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COName", temp, _cOName);
					OnMappingPropertyChanged("COName", temp, _cOName);
				}
			}
		}
		
		private string _cOMobile;
		[ColumnMapping(Name="COMobile")]
		public string COMobile
		{
			get
			{ 
				return _cOMobile;
			}
			set
			{
			    string temp = _cOMobile;
                // The change test compares the raw input with the stored text. If SubStr(15) cuts
                // a 16-character input, assigning that same input again raises both callbacks even
                // though the stored value does not change.
                _cOMobile = value.SubStr(15);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COMobile", temp, _cOMobile);
					OnMappingPropertyChanged("COMobile", temp, _cOMobile);
				}
			}
		}
		
		private string _cOAddress;
		[ColumnMapping(Name="COAddress")]
		public string COAddress
		{
			get
			{ 
				return _cOAddress;
			}
			set
			{
			    string temp = _cOAddress;
                _cOAddress = value.SubStr(50);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COAddress", temp, _cOAddress);
					OnMappingPropertyChanged("COAddress", temp, _cOAddress);
				}
			}
		}
		
		private string _cOEMail;
		[ColumnMapping(Name="COEMail")]
		public string COEMail
		{
			get
			{ 
				return _cOEMail;
			}
			set
			{
			    string temp = _cOEMail;
                _cOEMail = value.SubStr(100);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COEMail", temp, _cOEMail);
					OnMappingPropertyChanged("COEMail", temp, _cOEMail);
				}
			}
		}
		
		private short? _area;
		[ColumnMapping(Name="Area")]
		public short? Area
		{
			get
			{ 
				return _area;
			}
			set
			{			
				// For short? the boxed old value is an Int16, so Equals compares like with like.
				// Setting 3 over 3 raises nothing, while null to 3 or 3 to null raises both
				// callbacks.
				object temp= _area;
				_area = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("Area", temp, _area);
					OnMappingPropertyChanged("Area", temp, _area);
				}
			
			}
		}
		
		private short? _statusFlag;
		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag
		{
			get
			{ 
				return _statusFlag;
			}
			set
			{			
				object temp= _statusFlag;
				_statusFlag = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("StatusFlag", temp, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);
				}
			
			}
		}
		
		private DateTime? _createTime;
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get
			{ 
				return _createTime;
			}
			set
			{			
				object temp= _createTime;
				// DateTime equality compares ticks only. Assigning a value with the same ticks but
				// a different Kind raises no callback, even though the field now holds the new
				// Kind.
				_createTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateTime", temp, _createTime);
					OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			
			}
		}
		
		private int? _createUser;
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get
			{ 
				return _createUser;
			}
			set
			{			
				object temp= _createUser;
				_createUser = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateUser", temp, _createUser);
					OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			
			}
		}
		
		private DateTime? _updateTime;
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get
			{ 
				return _updateTime;
			}
			set
			{			
				object temp= _updateTime;
				_updateTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("UpdateTime", temp, _updateTime);
					OnMappingPropertyChanged("UpdateTime", temp, _updateTime);
				}
			
			}
		}
		
		private int? _updateUser;
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get
			{ 
				return _updateUser;
			}
			set
			{			
				object temp= _updateUser;
				_updateUser = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("UpdateUser", temp, _updateUser);
					OnMappingPropertyChanged("UpdateUser", temp, _updateUser);
				}
			
			}
		}
		
		private int? _deleteUser;
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get
			{ 
				return _deleteUser;
			}
			set
			{			
				object temp= _deleteUser;
				_deleteUser = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("DeleteUser", temp, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);
				}
			
			}
		}
		
		private DateTime? _deleteTime;
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get
			{ 
				return _deleteTime;
			}
			set
			{			
				object temp= _deleteTime;
				_deleteTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("DeleteTime", temp, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
				}
			
			}
		}
	
	}
}
