  /*
   * Models a row of the Tst_CustomPrompt table, keyed by the auto-increment ID and sorted by
   * descending ID by default. It holds a custom ID, code and name, an action name, prompt text, an
   * integer status flag, and time and user columns for create, update and delete. The setters
   * share one pattern: write the field, then, if the input is null or differs from the previous
   * value, call OnPropertyChanged and, for every column except ID, OnMappingPropertyChanged,
   * passing the column name, old value and new value.
   */
  using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	[TableMapping(Name = "Tst_CustomPrompt", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	[Serializable]
	public class Tst_CustomPrompt : BaseEntity
	{
		private int? _iD;
		[ColumnMapping(Name="ID", AutoIncrement = true)]
		public int? ID
		{
			get
			{ 
				return _iD;
			}
			set
			{			
				// The previous value is captured before the write because the callbacks need it as
				// the old value; reading it after the assignment would report the new value twice.
				object temp= _iD;
				_iD = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("ID", temp, _iD);
				}
			
			}
		}
		
		private int? _customID;
		[ColumnMapping(Name="CustomID")]
		public int? CustomID
		{
			get
			{ 
				return _customID;
			}
			set
			{			
				object temp= _customID;
				_customID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CustomID", temp, _customID);
					OnMappingPropertyChanged("CustomID", temp, _customID);
				}
			
			}
		}
		
		private string _customCode;
		[ColumnMapping(Name="CustomCode")]
		public string CustomCode
		{
			get
			{ 
				return _customCode;
			}
			set
			{
			    string temp = _customCode;
                // CustomCode and CustomName both go through SubStr(50), and the value reported as
                // new is that stored result, not the raw input.
                _customCode = value.SubStr(50);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CustomCode", temp, _customCode);
					OnMappingPropertyChanged("CustomCode", temp, _customCode);
				}
			}
		}
		
		private string _customName;
		[ColumnMapping(Name="CustomName")]
		public string CustomName
		{
			get
			{ 
				return _customName;
			}
			set
			{
			    string temp = _customName;
                _customName = value.SubStr(50);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CustomName", temp, _customName);
					OnMappingPropertyChanged("CustomName", temp, _customName);
				}
			}
		}
		
		private string _actionName;
		[ColumnMapping(Name="ActionName")]
		public string ActionName
		{
			get
			{ 
				return _actionName;
			}
			set
			{
			    string temp = _actionName;
                _actionName = value.SubStr(50);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("ActionName", temp, _actionName);
					OnMappingPropertyChanged("ActionName", temp, _actionName);
				}
			}
		}
		
		private string _prompt;
		[ColumnMapping(Name="Prompt")]
		public string Prompt
		{
			get
			{ 
				return _prompt;
			}
			set
			{
			    string temp = _prompt;
                // Prompt takes the largest length argument in this class, 200. Because the change
                // test uses the raw input, an input that SubStr alters compares unequal to its own
                // stored form on the next identical assignment and raises the callbacks again.
                _prompt = value.SubStr(200);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("Prompt", temp, _prompt);
					OnMappingPropertyChanged("Prompt", temp, _prompt);
				}
			}
		}
		
		private int? _statusFlag;
		[ColumnMapping(Name="StatusFlag")]
		public int? StatusFlag
		{
			get
			{ 
				return _statusFlag;
			}
			set
			{			
				object temp= _statusFlag;
				// StatusFlag is int? here, unlike the short? flags in the user and freight
				// entities, so the boxed old value is an Int32 and setting 1 over 1 raises
				// nothing.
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
				// Assigning null to an UpdateTime that is already null still raises both
				// callbacks, with null as old and new value, because the null test short-circuits
				// before Equals.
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
				// Each setter notifies only for its own column, so setting DeleteTime leaves
				// DeleteUser and the other time and user fields as they were.
				object temp= _deleteTime;
				_deleteTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("DeleteTime", temp, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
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
	
	}
}
