/*
 * Maps one row of the Sys_SiteTag table onto a serializable BaseEntity with nullable properties
 * over private backing fields. Each setter keeps the old field value and stores the new one,
 * passing TagName through SubStr with a limit of 20. When the raw input is null or differs from
 * the old value, it calls OnPropertyChanged and, for all columns but the TagID key,
 * OnMappingPropertyChanged. Properties do not depend on each other.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using System.ComponentModel;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using Beyond.Entity.DBEntity;
	
	/// <summary>
	/// <para>Table: [Sys_SiteTag]	Description: note1</para>
	/// <para>Primary Key: TagID</para>
	/// <para>Sort: TagID Desc</para>
	/// </summary>
	[Serializable, TableMapping(Name = "Sys_SiteTag", PrimaryKey = "TagID", DefaultOrderBy = " TagID Desc")]
	public class Sys_SiteTag : BaseEntity
	{
		#region Model

		#region Properties

		private int? _tagID;
		/// <summary>
        /// <para>TagID</para>
		/// </summary>
		[ColumnMapping(Name = "TagID", AutoIncrement = true)]
		public int? TagID
		{
			get { return _tagID; }
			set
			{
				int?  orginal = _tagID;
				// The key setter stores the value as given and calls only OnPropertyChanged.
				_tagID = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("TagID", orginal, _tagID);
				}
			}
		}

		private string _tagName;
		/// <summary>
        /// <para>标签名</para>
		/// </summary>
		[ColumnMapping(Name = "TagName")]
		public string TagName
		{
			get { return _tagName; }
			set
			{
				string orginal = _tagName;
				// Stored through SubStr with a limit of 20; the change test still compares the raw
				// input, ordinal and case-sensitive, so "Tag" over "tag" raises the calls.
				_tagName = value.SubStr(20);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("TagName", orginal, _tagName);
					OnMappingPropertyChanged("TagName", orginal, _tagName);
				}
			}
		}

		private short? _typeID;
		/// <summary>
        /// <para>标签类别：1代表关键字;2代表类别;3代表搜索</para>
		/// </summary>
		[ColumnMapping(Name = "TypeID")]
		public short? TypeID
		{
			get { return _typeID; }
			set
			{
				short?  orginal = _typeID;
				// Any short is stored; nothing limits it to the listed categories.
				_typeID = value;
				if (value == null || !value.Equals(orginal))
				{
					// Handlers receive the stored value, which for value-type columns is exactly
					// the input.
					OnPropertyChanged("TypeID", orginal, _typeID);
					OnMappingPropertyChanged("TypeID", orginal, _typeID);
				}
			}
		}

		private int? _hits;
		/// <summary>
        /// <para>TAG被搜到的次数;1搜索时遇到该tag鼠标滑过的次数</para>
		/// </summary>
		[ColumnMapping(Name = "Hits")]
		public int? Hits
		{
			get { return _hits; }
			set
			{
				int?  orginal = _hits;
				// Hits is int? here, unlike long? in Sys_SiteLinks; this class never increments
				// it.
				_hits = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("Hits", orginal, _hits);
					OnMappingPropertyChanged("Hits", orginal, _hits);
				}
			}
		}

		private int? _sortOrder;
		/// <summary>
        /// <para>排序</para>
		/// </summary>
		[ColumnMapping(Name = "SortOrder")]
		public int? SortOrder
		{
			get { return _sortOrder; }
			set
			{
				int?  orginal = _sortOrder;
				// SortOrder accepts any int, including 0 and negatives.
				_sortOrder = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("SortOrder", orginal, _sortOrder);
					OnMappingPropertyChanged("SortOrder", orginal, _sortOrder);
				}
			}
		}

		private short? _statusFlag;
		/// <summary>
        /// <para>状态（1-正常，2-隐藏，3-删除）</para>
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public short? StatusFlag
		{
			get { return _statusFlag; }
			set
			{
				short?  orginal = _statusFlag;
				// Any short is stored; nothing restricts it to the listed states.
				_statusFlag = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("StatusFlag", orginal, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", orginal, _statusFlag);
				}
			}
		}

		private DateTime? _createTime;
		/// <summary>
        /// <para>创建时间</para>
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
				DateTime?  orginal = _createTime;
				// A DateTime differing from the old one only in Kind compares equal and raises
				// nothing.
				_createTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("CreateTime", orginal, _createTime);
					OnMappingPropertyChanged("CreateTime", orginal, _createTime);
				}
			}
		}

		private int? _createUser;
		/// <summary>
        /// <para>创建人</para>
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
				int?  orginal = _createUser;
				// Null over null still raises both calls, because the null test succeeds before
				// Equals runs.
				_createUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("CreateUser", orginal, _createUser);
					OnMappingPropertyChanged("CreateUser", orginal, _createUser);
				}
			}
		}

		private DateTime? _updateTime;
		/// <summary>
        /// <para>修改时间</para>
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get { return _updateTime; }
			set
			{
				DateTime?  orginal = _updateTime;
				// Written before the calls so a handler that reads UpdateTime sees the new value.
				_updateTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("UpdateTime", orginal, _updateTime);
					OnMappingPropertyChanged("UpdateTime", orginal, _updateTime);
				}
			}
		}

		private int? _updateUser;
		/// <summary>
        /// <para>修改人</para>
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get { return _updateUser; }
			set
			{
				int?  orginal = _updateUser;
				// Both user columns are plain ints; this class does not fill them in.
				_updateUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("UpdateUser", orginal, _updateUser);
					OnMappingPropertyChanged("UpdateUser", orginal, _updateUser);
				}
			}
		}

		private DateTime? _deleteTime;
		/// <summary>
        /// <para>删除时间</para>
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
				DateTime?  orginal = _deleteTime;
				// Setting DeleteTime does not change StatusFlag; this class does not link them.
				_deleteTime = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("DeleteTime", orginal, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", orginal, _deleteTime);
				}
			}
		}

		private int? _deleteUser;
		/// <summary>
        /// <para>删除人</para>
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
				int?  orginal = _deleteUser;
				_deleteUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("DeleteUser", orginal, _deleteUser);
					// OnPropertyChanged runs before OnMappingPropertyChanged, both with the
					// previous and the stored value.
					OnMappingPropertyChanged("DeleteUser", orginal, _deleteUser);
				}
			}
		}
		#endregion Properties

		#endregion Model
	}
}
