/*
 * Maps one row of the Sys_SiteLinks table onto a serializable BaseEntity with nullable properties
 * over private backing fields. Every setter stores the new value first, passing most string
 * columns through SubStr with a per-column limit. It then compares the raw input with the previous
 * value. When they differ or the input is null, it calls OnPropertyChanged and, for all columns
 * but the LinkID key, OnMappingPropertyChanged. Logo is the one string column stored without
 * SubStr. Properties are independent of each other, so assignment order does not matter.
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
	/// <para>Table: [Sys_SiteLinks]	Description: note1</para>
	/// <para>Primary Key: LinkID</para>
	/// <para>Sort: LinkID Desc</para>
	/// </summary>
	[Serializable, TableMapping(Name = "Sys_SiteLinks", PrimaryKey = "LinkID", DefaultOrderBy = " LinkID Desc")]
	public class Sys_SiteLinks : BaseEntity
	{
		#region Model

		#region Properties

		private int? _linkID;
		/// <summary>
        /// <para>链接ID</para>
		/// </summary>
		[ColumnMapping(Name = "LinkID", AutoIncrement = true)]
		public int? LinkID
		{
			get { return _linkID; }
			set
			{
				int?  orginal = _linkID;
				// Stored as given; the key never goes through OnMappingPropertyChanged, only
				// OnPropertyChanged below.
				_linkID = value;
				// Null over null still raises the call, because the null test succeeds before any
				// comparison.
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("LinkID", orginal, _linkID);
				}
			}
		}

		private string _siteName;
		/// <summary>
        /// <para>网站名称</para>
		/// </summary>
		[ColumnMapping(Name = "SiteName")]
		public string SiteName
		{
			get { return _siteName; }
			set
			{
				string orginal = _siteName;
				// Stored through SubStr with a limit of 30; the change test still uses the raw
				// input.
				_siteName = value.SubStr(30);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("SiteName", orginal, _siteName);
					OnMappingPropertyChanged("SiteName", orginal, _siteName);
				}
			}
		}

		private string _logo;
		/// <summary>
        /// <para>网站LOGO</para>
		/// </summary>
		[ColumnMapping(Name = "Logo")]
		public string Logo
		{
			get { return _logo; }
			set
			{
				string orginal = _logo;
				// No SubStr here, so the stored value equals the input and the change test matches
				// exactly what is kept; Logo has no length limit in this class.
				_logo = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("Logo", orginal, _logo);
					OnMappingPropertyChanged("Logo", orginal, _logo);
				}
			}
		}

		private string _url;
		/// <summary>
        /// <para>网站Url</para>
		/// </summary>
		[ColumnMapping(Name = "Url")]
		public string Url
		{
			get { return _url; }
			set
			{
				string orginal = _url;
				// Stored through SubStr with a limit of 150, the largest limit in this class.
				_url = value.SubStr(150);
				if (value == null || !value.Equals(orginal))
				{
					// Handlers receive the stored Url, so they see the SubStr result rather than
					// the raw input.
					OnPropertyChanged("Url", orginal, _url);
					OnMappingPropertyChanged("Url", orginal, _url);
				}
			}
		}

		private long? _hits;
		/// <summary>
        /// <para>点击量</para>
		/// </summary>
		[ColumnMapping(Name = "Hits")]
		public long? Hits
		{
			get { return _hits; }
			set
			{
				long?  orginal = _hits;
				// Hits is long? here; nothing in this class increments it, the whole count is
				// assigned.
				_hits = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("Hits", orginal, _hits);
					OnMappingPropertyChanged("Hits", orginal, _hits);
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
				// Any short is stored; the listed states are not enforced.
				_statusFlag = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("StatusFlag", orginal, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", orginal, _statusFlag);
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
				// SortOrder accepts any int, including values repeated across rows; nothing here
				// enforces uniqueness.
				_sortOrder = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("SortOrder", orginal, _sortOrder);
					OnMappingPropertyChanged("SortOrder", orginal, _sortOrder);
				}
			}
		}

		private short? _linkType;
		/// <summary>
        /// <para>类型:0—链接;1—LOGO</para>
		/// </summary>
		[ColumnMapping(Name = "LinkType")]
		public short? LinkType
		{
			get { return _linkType; }
			set
			{
				short?  orginal = _linkType;
				// Any short is stored, not only the two listed types.
				_linkType = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("LinkType", orginal, _linkType);
					OnMappingPropertyChanged("LinkType", orginal, _linkType);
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
				// Setting the deletion columns does not touch StatusFlag; this class does not link
				// them.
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
					OnMappingPropertyChanged("DeleteUser", orginal, _deleteUser);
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
				// Comparison of DateTime values ignores Kind, so a change of Kind alone raises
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
				// Creation and update users are plain ints assigned through these setters; this
				// class does not fill them in.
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
				// The field is written before the calls, so a handler that reads UpdateTime gets
				// the new value.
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
				_updateUser = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("UpdateUser", orginal, _updateUser);
					OnMappingPropertyChanged("UpdateUser", orginal, _updateUser);
				}
			}
		}

		private string _info;
		/// <summary>
        /// <para>前台补充信息</para>
		/// </summary>
		[ColumnMapping(Name = "Info")]
		public string Info
		{
			get { return _info; }
			set
			{
				string orginal = _info;
				// Stored through SubStr with a limit of 50.
				_info = value.SubStr(50);
				if (value == null || !value.Equals(orginal))
				{
					// OnPropertyChanged runs before OnMappingPropertyChanged, both with the same
					// old and new arguments.
					OnPropertyChanged("Info", orginal, _info);
					OnMappingPropertyChanged("Info", orginal, _info);
				}
			}
		}

		private bool? _recommended;
		/// <summary>
        /// <para>是否推荐</para>
		/// </summary>
		[ColumnMapping(Name = "Recommended")]
		public bool? Recommended
		{
			get { return _recommended; }
			set
			{
				bool?  orginal = _recommended;
				// bool? has three states: false over null and null over false both raise the
				// calls, while true over true does not.
				_recommended = value;
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("Recommended", orginal, _recommended);
					OnMappingPropertyChanged("Recommended", orginal, _recommended);
				}
			}
		}

		private string _eMail;
		/// <summary>
        /// <para>E-Mail</para>
		/// </summary>
		[ColumnMapping(Name = "EMail")]
		public string EMail
		{
			get { return _eMail; }
			set
			{
				string orginal = _eMail;
				// Stored through SubStr with a limit of 30, with no check on the address format.
				_eMail = value.SubStr(30);
				if (value == null || !value.Equals(orginal))
				{
					OnPropertyChanged("EMail", orginal, _eMail);
					OnMappingPropertyChanged("EMail", orginal, _eMail);
				}
			}
		}
		#endregion Properties

		#endregion Model
	}
}
