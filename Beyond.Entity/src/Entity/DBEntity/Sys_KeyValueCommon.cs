/*
 * Maps a row of the Sys_KeyValueCommon table: a KType and Key pair with two value columns, a
 * remark and audit columns. Each setter captures the old value, assigns the new one (cutting
 * KType, Key and Remark to a maximum length), and reports the change to BaseEntity when the input
 * is null or unequal to the old value. Id reports only through OnPropertyChanged; the other
 * properties also call OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Key column is Id, and the default ordering is descending Id.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Sys_KeyValueCommon",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Sys_KeyValueCommon:BaseEntity
	{
		#region 绉佹湁瀛楁
		/// <summary>
		/// One backing field per column; properties return these directly, so a value read back is
		/// what the setter stored after any cut.
		/// </summary>
		private int? _id;
		private string _kType;
		private string _key;
		private string _value;
		private string _value1;
		private string _remark;
		private DateTime? _createTime;
		private int? _craeteUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private DateTime? _updateTime;
		private int? _updateUser;
		#endregion
		#region 鏋勯€犳柟娉
		/// <summary>
		/// Leaves every field null; a new instance has no key, type or audit data until set.
		/// </summary>
		public Sys_KeyValueCommon()
		{
          
		}
		#endregion
		#region 瀹炰綋灞炴€
		
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set
			{
				object obj = _id;
				_id = value;
				// Only OnPropertyChanged is raised for Id, never OnMappingPropertyChanged, unlike
				// every other property in this class.
				if (value==null || !value.Equals(obj))
					base.OnPropertyChanged("Id",obj,_id);
			}
		}
		
		[ColumnMapping(Name="KType")]
		public string KType
		{
			get{ return _kType; }
			set
			{
				object obj = _kType;
				// KType is kept to 20 characters; a 30-character type is stored as its first 20.
				_kType = value.SubStr((int)20);
				// string.Equals here is ordinal and case-sensitive, so replacing "abc" with "ABC"
				// counts as a change and raises both notifications.
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("KType",obj,_kType);
					base.OnMappingPropertyChanged("KType",obj,_kType);
				}
			}
		}
		
		[ColumnMapping(Name="Key")]
		public string Key
		{
			get{ return _key; }
			set
			{
				object obj = _key;
				// Key is limited to 100 characters, so keys that differ only after character 100
				// end up stored as the same text.
				_key = value.SubStr((int)100);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Key",obj,_key);
					base.OnMappingPropertyChanged("Key",obj,_key);
				}
			}
		}
		
		[ColumnMapping(Name="Value")]
		public string Value
		{
			get{ return _value; }
			set
			{
				object obj = _value;
				// Value and Value1 are stored with no length cut.
				_value = value;
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Value",obj,_value);
					base.OnMappingPropertyChanged("Value",obj,_value);
				}
			}
		}
		
		[ColumnMapping(Name="Value1")]
		public string Value1
		{
			get{ return _value1; }
			set
			{
				object obj = _value1;
				_value1 = value;
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Value1",obj,_value1);
					base.OnMappingPropertyChanged("Value1",obj,_value1);
				}
			}
		}
		
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
			get{ return _remark; }
			set
			{
				object obj = _remark;
				// Remark keeps at most 500 characters.
				_remark = value.SubStr((int)500);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Remark",obj,_remark);
					base.OnMappingPropertyChanged("Remark",obj,_remark);
				}
			}
		}
		
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
				object obj = _createTime;
				_createTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreateTime",obj,_createTime);
					base.OnMappingPropertyChanged("CreateTime",obj,_createTime);
				}
			}
		}
		
		/// <summary>
		/// The column name is spelled CraeteUser, the same as the property, and the attribute binds
		/// to that spelling.
		/// </summary>
		[ColumnMapping(Name="CraeteUser")]
		public int? CraeteUser
		{
			get{ return _craeteUser; }
			set
			{
				object obj = _craeteUser;
				_craeteUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CraeteUser",obj,_craeteUser);
					base.OnMappingPropertyChanged("CraeteUser",obj,_craeteUser);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set
			{
				object obj = _deleteUser;
				_deleteUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteUser",obj,_deleteUser);
					base.OnMappingPropertyChanged("DeleteUser",obj,_deleteUser);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
				object obj = _deleteTime;
				_deleteTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteTime",obj,_deleteTime);
					base.OnMappingPropertyChanged("DeleteTime",obj,_deleteTime);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				object obj = _updateTime;
				_updateTime = value;
				// Setting null is always reported, even when UpdateTime was already null, because
				// the null test comes before Equals.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateTime",obj,_updateTime);
					base.OnMappingPropertyChanged("UpdateTime",obj,_updateTime);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get{ return _updateUser; }
			set
			{
				object obj = _updateUser;
				_updateUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateUser",obj,_updateUser);
					base.OnMappingPropertyChanged("UpdateUser",obj,_updateUser);
				}
			}
		}
		#endregion

	}
}
