/*
 * Holds one row of the Mar_FriendLink table, keyed by the auto-increment LinkID, and reports each
 * property edit to BaseEntity. Each setter saves the old value, stores the new one and, when the
 * new value is null or unequal to the old, calls OnPropertyChanged and OnMappingPropertyChanged
 * with the column name, the old value and the stored value. LinkID calls only the first of these.
 * SiteName and SiteUrl pass through SubStr with limits 30 and 100 before storing, while LogoUrl
 * and the numeric and date columns are stored as given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 友情链接实体类
	/// </summary>
	[TableMapping(Name = "Mar_FriendLink", PrimaryKey = "LinkID",DefaultOrderBy=" LinkID Desc")]
	[Serializable]
	public class Mar_FriendLink : BaseEntity	
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public Mar_FriendLink()
		{			
		}
		#endregion

		#region 属性定义

		/// <summary>
		/// Nullable backing fields read directly by the getters. Assigning them without going
		/// through the setters produces no change notifications.
		/// </summary>
		private int? _linkID;
		private string _siteName;
		private string _siteUrl;
		private int? _sort;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _linkType;
		private string _logoUrl;



		/// <summary>
		/// Key column flagged AutoIncrement. Its setter raises only OnPropertyChanged, so the key
		/// is never passed to OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "LinkID", AutoIncrement = true)]
		public int? LinkID
		{
			get
			{
				return this._linkID;
			}
			set
			{
				var temp = _linkID;
				_linkID = value;
				// The HasValue test comes first, so a null assignment notifies even when the old
				// key was also null.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("LinkID", temp, _linkID);
				}
			}
		}
		[ColumnMapping(Name = "SiteName")]
		public string SiteName
		{
			get
			{
				return this._siteName;
			}
			set
			{
				var temp = _siteName;
				// Limit 30. The equality test below uses the argument rather than the SubStr
				// result, so the comparison and the stored value can differ.
				_siteName = value.SubStr(30);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("SiteName", temp, _siteName);
                    this.OnMappingPropertyChanged("SiteName", temp, _siteName);
				}
			}
		}
		[ColumnMapping(Name = "SiteUrl")]
		public string SiteUrl
		{
			get
			{
				return this._siteUrl;
			}
			set
			{
				var temp = _siteUrl;
				// Limit 100, with the same comparison of the raw argument against the previously
				// stored value as SiteName.
				_siteUrl = value.SubStr(100);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("SiteUrl", temp, _siteUrl);
                    this.OnMappingPropertyChanged("SiteUrl", temp, _siteUrl);
				}
			}
		}
		[ColumnMapping(Name = "Sort")]
		public int? Sort
		{
			get
			{
				return this._sort;
			}
			set
			{
				var temp = _sort;
				_sort = value;
				// Example: Sort 3 then 3 raises nothing, while 3 then null raises both calls with
				// (3, null).
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("Sort", temp, _sort);
                    this.OnMappingPropertyChanged("Sort", temp, _sort);
				}
			}
		}
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				var temp = _deleteUser;
				_deleteUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteUser", temp, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);
				}
			}
		}
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get
			{
				return this._deleteTime;
			}
			set
			{
				var temp = _deleteTime;
				_deleteTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteTime", temp, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
				}
			}
		}
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				var temp = _createUser;
				_createUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateUser", temp, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			}
		}
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				var temp = _createTime;
				_createTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateTime", temp, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			}
		}
		[ColumnMapping(Name = "LinkType")]
		public int? LinkType
		{
			get
			{
				return this._linkType;
			}
			set
			{
				var temp = _linkType;
				_linkType = value;
				// LinkType follows the same rule: only a null or a different number triggers the
				// two notifier calls.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("LinkType", temp, _linkType);
                    this.OnMappingPropertyChanged("LinkType", temp, _linkType);
				}
			}
		}
		[ColumnMapping(Name = "LogoUrl")]
		public string LogoUrl
		{
			get
			{
				return this._logoUrl;
			}
			set
			{
				var temp = _logoUrl;
				// No SubStr here, unlike SiteName and SiteUrl, so the stored value keeps whatever
				// length the caller passes.
				_logoUrl = value;
				// The null test short-circuits before value.Equals runs, so a null argument
				// notifies without calling Equals on null.
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("LogoUrl", temp, _logoUrl);
                    this.OnMappingPropertyChanged("LogoUrl", temp, _logoUrl);
				}
			}
		}
		#endregion
	}
}
