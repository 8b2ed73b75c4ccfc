/*
 * Table-mapped entity for an Adm_Menu row describing one menu entry: its parent link and ID path,
 * code, name, virtual directory, file path and page name, linked right ID, menu flag, status, sort
 * order and audit columns. Every setter keeps the previous value, stores the new one and hands
 * both to BaseEntity. Text first passes through SubStr with the column's length (50, 100 or 200).
 * MenuID, the auto-increment key, is reported only through OnPropertyChanged, and each other
 * column also goes to OnMappingPropertyChanged. ParentID and IDPath are stored as given, with no
 * check that they agree.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The primary key is MenuID and the default order string is ' MenuID Desc', leading space
    /// included. Wherever that default is applied, rows come highest ID first.
    /// </summary>
    [TableMapping(Name = "Adm_Menu", PrimaryKey = "MenuID", DefaultOrderBy = " MenuID Desc")]
	[Serializable]
	public class Adm_Menu : BaseEntity
	{
		#region Model
		private Int32? _menuID;
		private Int32? _parentID;
		private String _iDPath;
		private String _menuCode;
		private String _menuName;
		private String _menuDomain;
		private String _menuFilePath;
		private String _menuFileName;
		/// <summary>
		/// MenuRightID is a bare nullable int; nothing in this class checks that the right it names
		/// exists.
		/// </summary>
		private Int32? _menuRightID;
		private Boolean? _menuFlag;
		private Int16? _statusFlag;
		private Int32? _sortOrder;
		private DateTime? _createTime;
		private Int32? _createUser;
		private DateTime? _updateTime;
		private Int32? _updateUser;
		private DateTime? _deleteTime;
		private Int32? _deleteUser;
		/// <summary>
		/// 自增ID(菜单ID）
		/// </summary>
		[ColumnMapping(Name = "MenuID", AutoIncrement = true)]
		public Int32? MenuID
		{
			set
			{
				var old = this._menuID;
				this._menuID = value;
				// Key changes skip OnMappingPropertyChanged, so they reach only the general change
				// hook.
				if (!value.HasValue || !value.Equals(old))
					base.OnPropertyChanged("MenuID", old, this._menuID);
			}
			get{return this._menuID;}
		}
		/// <summary>
		/// 父菜单ID（如顶级菜单此值为0）
		/// </summary>
		[ColumnMapping(Name = "ParentID")]
		public Int32? ParentID
		{
			set
			{
				var old = this._parentID;
				// Null and 0 are distinct here: 0 to null notifies, and null to null notifies
				// every time because the HasValue test short-circuits.
				this._parentID = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("ParentID", old, this._parentID);
					base.OnMappingPropertyChanged("ParentID", old, this._parentID);
				}
			}
			get{return this._parentID;}
		}
		/// <summary>
		/// ID路径
		/// </summary>
		[ColumnMapping(Name = "IDPath")]
		public String IDPath
		{
			set
			{
				var old = this._iDPath;
				// IDPath and MenuCode go through SubStr with 50, and the change test compares the
				// assigned string, not the SubStr result, with the stored one.
				this._iDPath = value.SubStr(50);;
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("IDPath", old, this._iDPath);
					base.OnMappingPropertyChanged("IDPath", old, this._iDPath);
				}
			}
			get{return this._iDPath;}
		}
		/// <summary>
		/// 菜单编码
		/// </summary>
		[ColumnMapping(Name = "MenuCode")]
		public String MenuCode
		{
			set
			{
				var old = this._menuCode;
				this._menuCode = value.SubStr(50);;
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuCode", old, this._menuCode);
					base.OnMappingPropertyChanged("MenuCode", old, this._menuCode);
				}
			}
			get{return this._menuCode;}
		}
		/// <summary>
		/// 菜单名称
		/// </summary>
		[ColumnMapping(Name = "MenuName")]
		public String MenuName
		{
			set
			{
				var old = this._menuName;
				this._menuName = value.SubStr(50);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuName", old, this._menuName);
					base.OnMappingPropertyChanged("MenuName", old, this._menuName);
				}
			}
			get{return this._menuName;}
		}
		/// <summary>
		/// 菜单虚拟目录
		/// </summary>
		[ColumnMapping(Name = "MenuDomain")]
		public String MenuDomain
		{
			set
			{
				var old = this._menuDomain;
				// MenuDomain is passed through SubStr with 100, and MenuFilePath below with 200.
				// The events receive these stored forms, while the equality test still uses the
				// raw input.
				this._menuDomain = value.SubStr(100);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuDomain", old, this._menuDomain);
					base.OnMappingPropertyChanged("MenuDomain", old, this._menuDomain);
				}
			}
			get{return this._menuDomain;}
		}
		/// <summary>
		/// 菜单文件路径
		/// </summary>
		[ColumnMapping(Name = "MenuFilePath")]
		public String MenuFilePath
		{
			set
			{
				var old = this._menuFilePath;
				this._menuFilePath = value.SubStr(200);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuFilePath", old, this._menuFilePath);
					base.OnMappingPropertyChanged("MenuFilePath", old, this._menuFilePath);
				}
			}
			get{return this._menuFilePath;}
		}
		/// <summary>
		/// 菜单页面名称
		/// </summary>
		[ColumnMapping(Name = "MenuFileName")]
		public String MenuFileName
		{
			set
			{
				var old = this._menuFileName;
				this._menuFileName = value.SubStr(50);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuFileName", old, this._menuFileName);
					base.OnMappingPropertyChanged("MenuFileName", old, this._menuFileName);
				}
			}
			get{return this._menuFileName;}
		}
		/// <summary>
		/// 菜单对应的权限标识ID
		/// </summary>
		[ColumnMapping(Name = "MenuRightID")]
		public Int32? MenuRightID
		{
			set
			{
				var old = this._menuRightID;
				this._menuRightID = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuRightID", old, this._menuRightID);
					base.OnMappingPropertyChanged("MenuRightID", old, this._menuRightID);
				}
			}
			get{return this._menuRightID;}
		}
		/// <summary>
		/// 是否菜单标记（0指向页面路径非菜单链接，1指向文件）
		/// </summary>
		[ColumnMapping(Name = "MenuFlag")]
		public Boolean? MenuFlag
		{
			set
			{
				var old = this._menuFlag;
				// Boolean? gives three states: true, false and null. Null is not treated as false,
				// and setting null again raises both events.
				this._menuFlag = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("MenuFlag", old, this._menuFlag);
					base.OnMappingPropertyChanged("MenuFlag", old, this._menuFlag);
				}
			}
			get{return this._menuFlag;}
		}
		/// <summary>
		/// 状态（1-可用，0-不可用）
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public Int16? StatusFlag
		{
			set
			{
				var old = this._statusFlag;
				// Stored as Int16? without range checks, so values other than 1 and 0 are kept as
				// given.
				this._statusFlag = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("StatusFlag", old, this._statusFlag);
					base.OnMappingPropertyChanged("StatusFlag", old, this._statusFlag);
				}
			}
			get{return this._statusFlag;}
		}
		/// <summary>
		/// 排列顺序
		/// </summary>
		[ColumnMapping(Name = "SortOrder")]
		public Int32? SortOrder
		{
			set
			{
				var old = this._sortOrder;
				// SortOrder is kept as any Int32? value; nothing here orders or renumbers sibling
				// menus.
				this._sortOrder = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("SortOrder", old, this._sortOrder);
					base.OnMappingPropertyChanged("SortOrder", old, this._sortOrder);
				}
			}
			get{return this._sortOrder;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				var old = this._createTime;
				// CreateTime and the other audit columns are never set automatically in this
				// class. Callers supply them, and each assignment reports old and new values to
				// both hooks.
				this._createTime = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("CreateTime", old, this._createTime);
					base.OnMappingPropertyChanged("CreateTime", old, this._createTime);
				}
			}
			get{return this._createTime;}
		}
		/// <summary>
		/// 创建用户
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public Int32? CreateUser
		{
			set
			{
				var old = this._createUser;
				this._createUser = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("CreateUser", old, this._createUser);
					base.OnMappingPropertyChanged("CreateUser", old, this._createUser);
				}
			}
			get{return this._createUser;}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			set
			{
				var old = this._updateTime;
				this._updateTime = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("UpdateTime", old, this._updateTime);
					base.OnMappingPropertyChanged("UpdateTime", old, this._updateTime);
				}
			}
			get{return this._updateTime;}
		}
		/// <summary>
		/// 更新用户
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public Int32? UpdateUser
		{
			set
			{
				var old = this._updateUser;
				this._updateUser = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("UpdateUser", old, this._updateUser);
					base.OnMappingPropertyChanged("UpdateUser", old, this._updateUser);
				}
			}
			get{return this._updateUser;}
		}
		/// <summary>
		/// 删除时间
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			set
			{
				var old = this._deleteTime;
				// DeleteTime and DeleteUser are ordinary columns here. Setting them does not
				// change StatusFlag, so any link between deletion and status is kept by callers.
				this._deleteTime = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("DeleteTime", old, this._deleteTime);
					base.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
				}
			}
			get{return this._deleteTime;}
		}
		/// <summary>
		/// 删除用户
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public Int32? DeleteUser
		{
			set
			{
				var old = this._deleteUser;
				this._deleteUser = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("DeleteUser", old, this._deleteUser);
					base.OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
				}
			}
			get{return this._deleteUser;}
		}
		#endregion
	}
}
