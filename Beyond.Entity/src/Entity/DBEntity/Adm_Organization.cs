/*
 * Adm_Organization holds one row of the Adm_Organization table as nullable fields, and its
 * attributes give BaseEntity's mapping the table name, the OrgID key and a default ordering
 * string. Each setter saves the old field, stores the new value, then reports the change to
 * inherited handlers. OrgID is reported only through OnPropertyChanged, and every other column
 * through OnPropertyChanged and then OnMappingPropertyChanged. String columns pass through SubStr
 * with a per-column limit before being stored. The constructor sets nothing, so every column
 * starts null.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	
	/// <summary>
	/// Adm_Organization object for mapped table 'Adm_Organization'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Adm_Organization", PrimaryKey = "OrgID", DefaultOrderBy = " OrgID Desc")]
	public class Adm_Organization : BaseEntity
	{
		#region Private Fields
		
		/// <summary>
		/// All fields are nullable, so null can mark a column that has not been given a value; each
		/// one backs the property of the same column below.
		/// </summary>
		private int? _orgID;
		private string _orgName;
		private short? _orgType;
		private int? _parentID;
		private string _iDPath;
		private string _namePath;
		private int? _leaderID;
		private string _leaderName;
		private string _officePhone;
		private string _address;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Assigns no field, so no change handler runs during construction and every property reads
		/// null until it is set.
		/// </summary>
		public Adm_Organization() 
		{ }
		
		#endregion
		
		#region Public Properties
		/// <summary>
		/// OrgID
		/// </summary>
		[ColumnMappingAttribute(Name = "OrgID", AutoIncrement = true)]
		public int? OrgID
		{
			get { return _orgID; }
			set
			{
				// The old value is boxed before the field is overwritten; read afterwards, it
				// would hold the new value and the comparison below would always find the two
				// equal.
				object oldValue = _orgID;
				_orgID = value;
				// Fires when the new value is null, even if it was already null, or when it
				// differs: with 12 stored, setting 12 is silent and setting 15 reports (12, 15).
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					// The key column is reported only through OnPropertyChanged, not also through
					// OnMappingPropertyChanged as the other columns are.
					OnPropertyChanged("OrgID", oldValue, _orgID);
				}
			}
		}
		
		/// <summary>
		/// OrgName
		/// </summary>
		[ColumnMappingAttribute(Name = "OrgName")]
		public string OrgName
		{
			get { return _orgName; }
			set
			{
				object oldValue = _orgName;
				// SubStr with a limit of 50 decides what is stored, but the check below compares
				// the incoming value, not the stored one, with the old field.
				_orgName = value.SubStr(50);
				// string.Equals(object) is ordinal and case-sensitive, so changing "Sales" to
				// "sales" counts as a change and fires both notifications.
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("OrgName", oldValue, _orgName);
					// Runs after OnPropertyChanged and after the field is set, so a handler that
					// reads OrgName sees the new stored value.
					OnMappingPropertyChanged("OrgName", oldValue, _orgName);
				}
			}
		}
		
		/// <summary>
		/// OrgType
		/// </summary>
		[ColumnMappingAttribute(Name = "OrgType")]
		public short? OrgType
		{
			get { return _orgType; }
			set
			{
				object oldValue = _orgType;
				_orgType = value;
				// For short? the boxed old value is a boxed short, so an old 2 and a new 2 compare
				// equal and nothing is raised.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("OrgType", oldValue, _orgType);
					OnMappingPropertyChanged("OrgType", oldValue, _orgType);
				}
			}
		}
		
		/// <summary>
		/// ParentID
		/// </summary>
		[ColumnMappingAttribute(Name = "ParentID")]
		public int? ParentID
		{
			get { return _parentID; }
			set
			{
				object oldValue = _parentID;
				_parentID = value;
				// Setting ParentID to null fires both notifications even when it was already null,
				// because the HasValue test short-circuits before any comparison.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ParentID", oldValue, _parentID);
					OnMappingPropertyChanged("ParentID", oldValue, _parentID);
				}
			}
		}
		
		/// <summary>
		/// IDPath
		/// </summary>
		[ColumnMappingAttribute(Name = "IDPath")]
		public string IDPath
		{
			get { return _iDPath; }
			set
			{
				object oldValue = _iDPath;
				// IDPath uses a limit of 200 in SubStr, larger than the 50 used for the name
				// columns; NamePath below allows 500.
				_iDPath = value.SubStr(200);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("IDPath", oldValue, _iDPath);
					OnMappingPropertyChanged("IDPath", oldValue, _iDPath);
				}
			}
		}
		
		/// <summary>
		/// NamePath
		/// </summary>
		[ColumnMappingAttribute(Name = "NamePath")]
		public string NamePath
		{
			get { return _namePath; }
			set
			{
				object oldValue = _namePath;
				_namePath = value.SubStr(500);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("NamePath", oldValue, _namePath);
					OnMappingPropertyChanged("NamePath", oldValue, _namePath);
				}
			}
		}
		
		/// <summary>
		/// LeaderID
		/// </summary>
		[ColumnMappingAttribute(Name = "LeaderID")]
		public int? LeaderID
		{
			get { return _leaderID; }
			set
			{
				object oldValue = _leaderID;
				_leaderID = value;
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("LeaderID", oldValue, _leaderID);
					OnMappingPropertyChanged("LeaderID", oldValue, _leaderID);
				}
			}
		}
		
		/// <summary>
		/// LeaderName
		/// </summary>
		[ColumnMappingAttribute(Name = "LeaderName")]
		public string LeaderName
		{
			get { return _leaderName; }
			set
			{
				object oldValue = _leaderName;
				// LeaderName passes through SubStr with 50, the same limit as OrgName.
				_leaderName = value.SubStr(50);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("LeaderName", oldValue, _leaderName);
					OnMappingPropertyChanged("LeaderName", oldValue, _leaderName);
				}
			}
		}
		
		/// <summary>
		/// OfficePhone
		/// </summary>
		[ColumnMappingAttribute(Name = "OfficePhone")]
		public string OfficePhone
		{
			get { return _officePhone; }
			set
			{
				object oldValue = _officePhone;
				// OfficePhone is kept as a string passed through SubStr with a limit of 60, not as
				// a number.
				_officePhone = value.SubStr(60);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("OfficePhone", oldValue, _officePhone);
					OnMappingPropertyChanged("OfficePhone", oldValue, _officePhone);
				}
			}
		}
		
		/// <summary>
		/// Address
		/// </summary>
		[ColumnMappingAttribute(Name = "Address")]
		public string Address
		{
			get { return _address; }
			set
			{
				object oldValue = _address;
				_address = value.SubStr(200);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Address", oldValue, _address);
					OnMappingPropertyChanged("Address", oldValue, _address);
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
				// DateTime equality compares ticks and ignores Kind, so setting the same instant
				// with a different Kind raises nothing.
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
				// A null value fires here every time, so clearing DeleteUser twice raises two
				// pairs of notifications.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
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
				// UpdateTime and UpdateUser are separate properties; setting one neither changes
				// the other nor raises notifications for it.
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
		#endregion

	}
}
