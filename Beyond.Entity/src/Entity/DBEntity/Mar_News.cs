/*
 * Holds one row of the Mar_News table, keyed by the auto-increment NewsID, with title and text
 * fields, counters, a short status flag and create, update and delete audit columns. Each setter
 * saves the old value in temp, stores the new one and, when the new value is null or differs from
 * temp, reports the change to BaseEntity through OnPropertyChanged and, for every column but
 * NewsID, OnMappingPropertyChanged. String columns other than Content pass through SubStr with a
 * per-column limit (30 to 200) before storing. Because each notification carries the column name,
 * old value and stored value, several assignments made in a row each produce their own pair of
 * calls.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 新闻实体类
	/// </summary>
	[TableMapping(Name = "Mar_News", PrimaryKey = "NewsID",DefaultOrderBy=" NewsID Desc")]
	[Serializable]
	public class Mar_News : BaseEntity	
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public Mar_News()
		{			
		}
		#endregion

		#region 属性定义

		/// <summary>
		/// Nullable backing fields, one per mapped column. Assignments made straight to these
		/// fields bypass the notifications the setters raise.
		/// </summary>
		private int? _newsID;
		private int? _catalogID;
		private string _title;
		private string _secondTitle;
		private string _content;
		private string _author;
		private string _comfrom;
		private string _description;
		private string _keywords;
		private int? _hits;
		private int? _sortOrder;
		private string _imgPath;
		private DateTime? _publicTime;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;



		/// <summary>
		/// Auto-increment key; its setter raises only OnPropertyChanged, never
		/// OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "NewsID", AutoIncrement = true)]
		public int? NewsID
		{
			get
			{
				return this._newsID;
			}
			set
			{
				var temp = _newsID;
				_newsID = value;
				// Null always notifies; a non-null value notifies only when it differs from the
				// stored key.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("NewsID", temp, _newsID);
				}
			}
		}
		[ColumnMapping(Name = "CatalogID")]
		public int? CatalogID
		{
			get
			{
				return this._catalogID;
			}
			set
			{
				var temp = _catalogID;
				_catalogID = value;
				// CatalogID uses the same null-or-different rule, so re-assigning an unchanged
				// catalog number raises nothing.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CatalogID", temp, _catalogID);
                    this.OnMappingPropertyChanged("CatalogID", temp, _catalogID);
				}
			}
		}
		[ColumnMapping(Name = "Title")]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				var temp = _title;
				// Limit 100. The equality check compares the raw argument, not the SubStr result,
				// with the previous stored value.
				_title = value.SubStr(100);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Title", temp, _title);
                    this.OnMappingPropertyChanged("Title", temp, _title);
				}
			}
		}
		[ColumnMapping(Name = "SecondTitle")]
		public string SecondTitle
		{
			get
			{
				return this._secondTitle;
			}
			set
			{
				var temp = _secondTitle;
				// Same limit and comparison as Title. Each title notifies on its own.
				_secondTitle = value.SubStr(100);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("SecondTitle", temp, _secondTitle);
                    this.OnMappingPropertyChanged("SecondTitle", temp, _secondTitle);
				}
			}
		}
		[ColumnMapping(Name = "Content")]
		public string Content
		{
			get
			{
				return this._content;
			}
			set
			{
				var temp = _content;
				// Content is stored without SubStr, so no length limit is applied here.
				_content = value;
				// The null test short-circuits first, so Equals is called only on a non-null
				// argument. A null Content still notifies even when it was already null.
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Content", temp, _content);
                    this.OnMappingPropertyChanged("Content", temp, _content);
				}
			}
		}
		[ColumnMapping(Name = "Author")]
		public string Author
		{
			get
			{
				return this._author;
			}
			set
			{
				var temp = _author;
				// Author and Comfrom below share the limit of 30.
				_author = value.SubStr(30);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Author", temp, _author);
                    this.OnMappingPropertyChanged("Author", temp, _author);
				}
			}
		}
		[ColumnMapping(Name = "Comfrom")]
		public string Comfrom
		{
			get
			{
				return this._comfrom;
			}
			set
			{
				var temp = _comfrom;
				_comfrom = value.SubStr(30);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Comfrom", temp, _comfrom);
                    this.OnMappingPropertyChanged("Comfrom", temp, _comfrom);
				}
			}
		}
		[ColumnMapping(Name = "Description")]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				var temp = _description;
				// Limit 200, the largest SubStr limit in this class.
				_description = value.SubStr(200);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Description", temp, _description);
                    this.OnMappingPropertyChanged("Description", temp, _description);
				}
			}
		}
		/// <summary>
		/// The property and the column are both spelled keywords in lower case, and the notifier
		/// name strings use the same spelling.
		/// </summary>
		[ColumnMapping(Name = "keywords")]
		public string keywords
		{
			get
			{
				return this._keywords;
			}
			set
			{
				var temp = _keywords;
				// Limit 150, with the same raw-argument comparison as the other string setters.
				_keywords = value.SubStr(150);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("keywords", temp, _keywords);
                    this.OnMappingPropertyChanged("keywords", temp, _keywords);
				}
			}
		}
		[ColumnMapping(Name = "Hits")]
		public int? Hits
		{
			get
			{
				return this._hits;
			}
			set
			{
				var temp = _hits;
				// Example: Hits 12 then 12 raises nothing, while 12 then 13 raises both calls with
				// (12, 13).
				_hits = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("Hits", temp, _hits);
                    this.OnMappingPropertyChanged("Hits", temp, _hits);
				}
			}
		}
		[ColumnMapping(Name = "SortOrder")]
		public int? SortOrder
		{
			get
			{
				return this._sortOrder;
			}
			set
			{
				var temp = _sortOrder;
				_sortOrder = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("SortOrder", temp, _sortOrder);
                    this.OnMappingPropertyChanged("SortOrder", temp, _sortOrder);
				}
			}
		}
		[ColumnMapping(Name = "ImgPath")]
		public string ImgPath
		{
			get
			{
				return this._imgPath;
			}
			set
			{
				var temp = _imgPath;
				// Limit 80, applied before storing; the notifiers receive the stored result.
				_imgPath = value.SubStr(80);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("ImgPath", temp, _imgPath);
                    this.OnMappingPropertyChanged("ImgPath", temp, _imgPath);
				}
			}
		}
		[ColumnMapping(Name = "PublicTime")]
		public DateTime? PublicTime
		{
			get
			{
				return this._publicTime;
			}
			set
			{
				var temp = _publicTime;
				_publicTime = value;
				// PublicTime is a separate column from CreateTime and UpdateTime, and each one
				// notifies independently.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("PublicTime", temp, _publicTime);
                    this.OnMappingPropertyChanged("PublicTime", temp, _publicTime);
				}
			}
		}
		/// <summary>
		/// Nullable short, unlike the bool? StatusFlag used in the other entity classes shown here.
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public short? StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				var temp = _statusFlag;
				_statusFlag = value;
				// Compares the unwrapped short with the boxed previous value. A value of 1 against
				// a previous 1 is equal and raises nothing, while a previous null never matches,
				// so the first non-null assignment notifies. value.Value is read only after
				// HasValue, so a null argument cannot throw here.
				if (!value.HasValue || !value.Value.Equals(temp))
				{
					this.OnPropertyChanged("StatusFlag", temp, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);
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
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				var temp = _updateTime;
				_updateTime = value;
				// UpdateTime and UpdateUser appear only in this entity among those shown, and they
				// follow the same null-or-different rule.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("UpdateTime", temp, _updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", temp, _updateTime);
				}
			}
		}
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get
			{
				return this._updateUser;
			}
			set
			{
				var temp = _updateUser;
				_updateUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("UpdateUser", temp, _updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", temp, _updateUser);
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
				// As with every nullable setter here, clearing DeleteTime to null always raises
				// both calls, even when it was already null.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteTime", temp, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
				}
			}
		}
		#endregion
	}
}
