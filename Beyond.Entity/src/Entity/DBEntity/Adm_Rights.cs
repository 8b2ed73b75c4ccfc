/*
 * Adm_Rights maps one Adm_Rights row, keyed by the auto-increment RightID, to nullable fields
 * using the BaseEntity mapping attributes. Setters save the old value, store the new one, and then
 * notify handlers only when the new value is null or not equal to the old one. RightID is reported
 * through OnPropertyChanged alone, while the other twelve columns are reported through
 * OnPropertyChanged and then OnMappingPropertyChanged. The three string columns pass through
 * SubStr with limits of 50, 100 and 500 before being stored.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	
	/// <summary>
	/// Adm_Rights object for mapped table 'Adm_Rights'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Adm_Rights", PrimaryKey = "RightID", DefaultOrderBy = " RightID Desc")]
	public class Adm_Rights : BaseEntity
	{
		#region Private Fields
		
		/// <summary>
		/// Null in any of these fields marks a column with no value, and a new instance starts with
		/// all of them null.
		/// </summary>
		private int? _rightID;
		private string _rightName;
		private int? _rightTypeID;
		private string _rightDisplayName;
		private string _rightMemo;
		private bool? _menuFlag;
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
		/// No field is set here, so no notification is raised during construction.
		/// </summary>
		public Adm_Rights() 
		{ }
		
		#endregion
		
		#region Public Properties
		/// <summary>
		/// RightID
		/// </summary>
		[ColumnMappingAttribute(Name = "RightID", AutoIncrement = true)]
		public int? RightID
		{
			get { return _rightID; }
			set
			{
				// Boxing the old key first keeps it available after the field is overwritten on
				// the next line.
				object oldValue = _rightID;
				_rightID = value;
				// Setting RightID to null always notifies, even from null, because the HasValue
				// test comes first.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("RightID", oldValue, _rightID);
				}
			}
		}
		
		/// <summary>
		/// RightName
		/// </summary>
		[ColumnMappingAttribute(Name = "RightName")]
		public string RightName
		{
			get { return _rightName; }
			set
			{
				object oldValue = _rightName;
				// SubStr with 50 decides the stored name, while the change test below compares the
				// original argument.
				_rightName = value.SubStr(50);
				// With "Edit" stored, assigning "Edit" is silent, but "edit" fires because the
				// comparison is ordinal and case-sensitive.
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("RightName", oldValue, _rightName);
					OnMappingPropertyChanged("RightName", oldValue, _rightName);
				}
			}
		}
		
		/// <summary>
		/// RightTypeID
		/// </summary>
		[ColumnMappingAttribute(Name = "RightTypeID")]
		public int? RightTypeID
		{
			get { return _rightTypeID; }
			set
			{
				object oldValue = _rightTypeID;
				_rightTypeID = value;
				// RightTypeID is an int?, and a change from 4 to 5 reports (4, 5) to both
				// handlers.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("RightTypeID", oldValue, _rightTypeID);
					OnMappingPropertyChanged("RightTypeID", oldValue, _rightTypeID);
				}
			}
		}
		
		/// <summary>
		/// RightDisplayName
		/// </summary>
		[ColumnMappingAttribute(Name = "RightDisplayName")]
		public string RightDisplayName
		{
			get { return _rightDisplayName; }
			set
			{
				object oldValue = _rightDisplayName;
				// RightDisplayName allows twice the RightName limit, 100.
				_rightDisplayName = value.SubStr(100);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("RightDisplayName", oldValue, _rightDisplayName);
					OnMappingPropertyChanged("RightDisplayName", oldValue, _rightDisplayName);
				}
			}
		}
		
		/// <summary>
		/// RightMemo
		/// </summary>
		[ColumnMappingAttribute(Name = "RightMemo")]
		public string RightMemo
		{
			get { return _rightMemo; }
			set
			{
				object oldValue = _rightMemo;
				// RightMemo has the largest limit in this class, 500.
				_rightMemo = value.SubStr(500);
				if(value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("RightMemo", oldValue, _rightMemo);
					OnMappingPropertyChanged("RightMemo", oldValue, _rightMemo);
				}
			}
		}
		
		/// <summary>
		/// MenuFlag
		/// </summary>
		[ColumnMappingAttribute(Name = "MenuFlag")]
		public bool? MenuFlag
		{
			get { return _menuFlag; }
			set
			{
				object oldValue = _menuFlag;
				_menuFlag = value;
				// Both notifications run after the field has changed, so handlers that read
				// MenuFlag see the new value.
				if(!value.HasValue || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("MenuFlag", oldValue, _menuFlag);
					OnMappingPropertyChanged("MenuFlag", oldValue, _menuFlag);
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
				// SystemFlag is a short?, and its boxed old value compares equal to an equal
				// short, so reassigning the same number raises nothing.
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
				// CreateUser is set only by assigning this property; nothing in this class fills
				// it in.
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
				// Assigning the same UpdateTime again raises nothing unless the ticks differ,
				// because the Kind of the DateTime is not compared.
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
				// As with every nullable column, DeleteUser notifies each time it is set to null.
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
