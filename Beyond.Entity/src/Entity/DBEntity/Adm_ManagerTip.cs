/*
 * Table-mapped entity for an Adm_ManagerTip row: a tip's name, code, owning module, page name and
 * URL, remarks, status flag, and create, update and delete audit columns. Each setter captures the
 * old value, stores the new one and reports the pair to BaseEntity. Text passes through SubStr
 * with a per-column length (30, 20, 50, 150 or 500) before it is stored. The auto-increment TipID
 * goes only to OnPropertyChanged, while every other column is also passed to
 * OnMappingPropertyChanged. Nothing here fills the audit columns or checks StatusFlag against its
 * listed values, so callers set them explicitly.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// TipID is the declared primary key and the default order string sorts by it descending, so
    /// wherever that default is applied the highest auto-increment IDs come first.
    /// </summary>
    [TableMapping(Name = "Adm_ManagerTip", PrimaryKey = "TipID", DefaultOrderBy = " TipID Desc")]
	[Serializable]
	public class Adm_ManagerTip : BaseEntity
	{
		#region Model
		private Int32? _tipID;
		private String _tipName;
		private String _tipCode;
		private Int32? _moduleID;
		private String _tipPageName;
		private String _tipPageUrl;
		private String _remarks;
		private Int16? _statusFlag;
		private DateTime? _createTime;
		private Int32? _createUser;
		private DateTime? _updateTime;
		private Int32? _updateUser;
		private DateTime? _deleteTime;
		private Int32? _deleteUser;
		/// <summary>
		/// 自增ID
		/// </summary>
		[ColumnMapping(Name = "TipID", AutoIncrement = true)]
		public Int32? TipID
		{
			set
			{
				var old = this._tipID;
				this._tipID = value;
				// Nullable Equals returns false when old is null and value has one, so null to 7
				// notifies. The HasValue test makes null to null notify too, so only an equal
				// non-null repeat is skipped.
				if (!value.HasValue || !value.Equals(old))
					base.OnPropertyChanged("TipID", old, this._tipID);
			}
			get{return this._tipID;}
		}
		/// <summary>
		/// 标签名称
		/// </summary>
		[ColumnMapping(Name = "TipName")]
		public String TipName
		{
			set
			{
				var old = this._tipName;
				// SubStr gets 30 here, but the change test uses the uncut value, so a name that
				// SubStr altered still raises events when the same text is set again.
				this._tipName = value.SubStr(30);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("TipName", old, this._tipName);
					base.OnMappingPropertyChanged("TipName", old, this._tipName);
				}
			}
			get{return this._tipName;}
		}
		/// <summary>
		/// 标签编码
		/// </summary>
		[ColumnMapping(Name = "TipCode")]
		public String TipCode
		{
			set
			{
				var old = this._tipCode;
				// The code is passed through SubStr with 20 before storing, so what the getter
				// returns can differ from what was assigned.
				this._tipCode = value.SubStr(20);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("TipCode", old, this._tipCode);
					base.OnMappingPropertyChanged("TipCode", old, this._tipCode);
				}
			}
			get{return this._tipCode;}
		}
		/// <summary>
		/// 父模块ID(0表示顶级模块
		/// </summary>
		[ColumnMapping(Name = "ModuleID")]
		public Int32? ModuleID
		{
			set
			{
				var old = this._moduleID;
				this._moduleID = value;
				if (!value.HasValue || !value.Equals(old))
				{
					base.OnPropertyChanged("ModuleID", old, this._moduleID);
					base.OnMappingPropertyChanged("ModuleID", old, this._moduleID);
				}
			}
			get{return this._moduleID;}
		}
		[ColumnMapping(Name = "TipPageName")]
		public String TipPageName
		{
			set
			{
				var old = this._tipPageName;
				this._tipPageName = value.SubStr(50);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("TipPageName", old, this._tipPageName);
					base.OnMappingPropertyChanged("TipPageName", old, this._tipPageName);
				}
			}
			get{return this._tipPageName;}
		}
		[ColumnMapping(Name = "TipPageUrl")]
		public String TipPageUrl
		{
			set
			{
				var old = this._tipPageUrl;
				// The URL goes through SubStr with 150 before it is stored and reported, so both
				// events carry the stored form rather than the assigned one.
				this._tipPageUrl = value.SubStr(150);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("TipPageUrl", old, this._tipPageUrl);
					base.OnMappingPropertyChanged("TipPageUrl", old, this._tipPageUrl);
				}
			}
			get{return this._tipPageUrl;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[ColumnMapping(Name = "Remarks")]
		public String Remarks
		{
			set
			{
				var old = this._remarks;
				this._remarks = value.SubStr(500);
				if (value == null || !value.Equals(old))
				{
					base.OnPropertyChanged("Remarks", old, this._remarks);
					base.OnMappingPropertyChanged("Remarks", old, this._remarks);
				}
			}
			get{return this._remarks;}
		}
		/// <summary>
		/// 状态(1可使用-1禁用0已删除）
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public Int16? StatusFlag
		{
			set
			{
				var old = this._statusFlag;
				// StatusFlag is Int16? and is stored as given; values other than 1, -1 and 0 are
				// accepted without complaint.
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
		/// 创建时间
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				var old = this._createTime;
				// The audit times and users are plain nullable setters like the rest. Setting
				// CreateTime, UpdateTime or DeleteTime to null raises both events even when it was
				// already null.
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
