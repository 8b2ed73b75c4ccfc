  /*
   * Holds one row of the Tst_COResult table as a BaseEntity whose attributes map the class to the
   * table and each property to a column, with ResultID as the auto-increment key and descending
   * ResultID as the default order. Every setter writes its field first. Then, if the incoming
   * value is null or differs from the old one, it reports the column name, old value and new value
   * to the base class. The key reports only through OnPropertyChanged; the other columns call
   * OnPropertyChanged and then OnMappingPropertyChanged.
   */
  using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	[TableMapping(Name = "Tst_COResult", PrimaryKey = "ResultID", DefaultOrderBy = " ResultID Desc")]
	[Serializable]
	public class Tst_COResult : BaseEntity
	{
		private int? _resultID;
		[ColumnMapping(Name="ResultID", AutoIncrement = true)]
		public int? ResultID
		{
			get
			{ 
				return _resultID;
			}
			set
			{			
				// The old value is boxed into object so value.Equals compares it as an Int32.
				// Going from 7 to 7 raises nothing, 7 to null raises (7, null), and null to null
				// still raises because the null test comes first.
				object temp= _resultID;
				_resultID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("ResultID", temp, _resultID);
				}
			
			}
		}
		
		private int? _cOID;
		[ColumnMapping(Name="COID")]
		public int? COID
		{
			get
			{ 
				return _cOID;
			}
			set
			{			
				object temp= _cOID;
				_cOID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("COID", temp, _cOID);
					OnMappingPropertyChanged("COID", temp, _cOID);
				}
			
			}
		}
		
		private string _deliveryCode;
		[ColumnMapping(Name="DeliveryCode")]
		public string DeliveryCode
		{
			get
			{ 
				return _deliveryCode;
			}
			set
			{
			    string temp = _deliveryCode;
                // The stored string is whatever SubStr(40) returns, but the change test compares
                // the raw input with the previously stored string. If SubStr alters the input,
                // assigning the same string twice raises both callbacks both times.
                _deliveryCode = value.SubStr(40);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("DeliveryCode", temp, _deliveryCode);
					OnMappingPropertyChanged("DeliveryCode", temp, _deliveryCode);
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
