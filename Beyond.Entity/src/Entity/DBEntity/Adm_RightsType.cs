/*
 * Adm_RightsType maps one Adm_RightsType row, keyed by the auto-increment TypeID, to nullable
 * fields for the BaseEntity framework. Each setter records the old value, stores the new one, and
 * notifies handlers when the new value is null or differs. TypeID uses only OnPropertyChanged,
 * while the other nine columns also call OnMappingPropertyChanged after it. TypeName is the single
 * string column and passes through SubStr with a limit of 100.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	
	/// <summary>
	/// Adm_RightsType object for mapped table 'Adm_RightsType'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Adm_RightsType", PrimaryKey = "TypeID", DefaultOrderBy = " TypeID Desc")]
	public class Adm_RightsType : BaseEntity
	{
		#region Private Fields
		
		/// <summary>
		/// Each field backs the property of the same column below and starts null.
		/// </summary>
		private int? _typeID;
		private string _typeName;
		private int? _parentTypeID;
		private short? _systemFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// The empty constructor leaves all ten fields null and raises no notification.
		/// </summary>
		public Adm_RightsType() 
		{ }
		
		#endregion
		
		#region Public Properties
		/// <summary>
		/// TypeID
		/// </summary>
		[ColumnMappingAttribute(Name = "TypeID", AutoIncrement = true)]
		public int? TypeID
		{
			get { return _typeID; }
			set
			{
				// Read before the assignment, since afterwards the field already holds the new
				// key.
				object oldValue = _typeID;
				_typeID = value;
				// With TypeID 1 stored, assigning 1 is silent, and assigning 2 reports (1, 2)
				// through OnPropertyChanged only.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("TypeID", oldValue, _typeID);
				}
			}
		}
		
		/// <summary>
		/// TypeName
		/// </summary>
		[ColumnMappingAttribute(Name = "TypeName")]
		public string TypeName
		{
			get { return _typeName; }
			set
			{
				object oldValue = _typeName;
				// The stored name comes from SubStr with 100, while the test below checks the
				// argument as passed in.
				_typeName = value.SubStr(100);
				// String comparison here is ordinal, and a null argument always fires both
				// notifications.
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("TypeName", oldValue, _typeName);
					OnMappingPropertyChanged("TypeName", oldValue, _typeName);
				}
			}
		}
		
		/// <summary>
		/// ParentTypeID
		/// </summary>
		[ColumnMappingAttribute(Name = "ParentTypeID")]
		public int? ParentTypeID
		{
			get { return _parentTypeID; }
			set
			{
				object oldValue = _parentTypeID;
				_parentTypeID = value;
				// ParentTypeID is an int? compared by value, so changing 0 to 3 reports (0, 3).
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ParentTypeID", oldValue, _parentTypeID);
					OnMappingPropertyChanged("ParentTypeID", oldValue, _parentTypeID);
				}
			}
		}
		
		/// <summary>
		/// SystemFlag
		/// </summary>
		[ColumnMappingAttribute(Name = "SystemFlag")]
		public short? SystemFlag
		{
			get { return _systemFlag; }
			set
			{
				object oldValue = _systemFlag;
				_systemFlag = value;
				// A short? old value and a new value with the same number compare equal, so no
				// notification is raised.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SystemFlag", oldValue, _systemFlag);
					OnMappingPropertyChanged("SystemFlag", oldValue, _systemFlag);
				}
			}
		}
		
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
				object oldValue = _createTime;
				_createTime = value;
				// Equal ticks with a different DateTime Kind count as equal and raise nothing.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}
		
		/// <summary>
		/// CreateUser
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
				object oldValue = _createUser;
				_createUser = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}
		
		/// <summary>
		/// UpdateTime
		/// </summary>
		[ColumnMappingAttribute(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get { return _updateTime; }
			set
			{
				object oldValue = _updateTime;
				_updateTime = value;
				// UpdateTime fires independently of UpdateUser, so each must be set separately.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
		}
		
		/// <summary>
		/// UpdateUser
		/// </summary>
		[ColumnMappingAttribute(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get { return _updateUser; }
			set
			{
				object oldValue = _updateUser;
				_updateUser = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
		}
		
		/// <summary>
		/// DeleteTime
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
				object oldValue = _deleteTime;
				_deleteTime = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}
		
		/// <summary>
		/// DeleteUser
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
				object oldValue = _deleteUser;
				_deleteUser = value;
				// Setting DeleteUser to null notifies every time, even if it was already null.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}		
		#endregion

	}
}
