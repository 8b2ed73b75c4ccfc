/*
 * Holds one row of the Tst_Catalog table as a mutable entity that reports its own changes. Each
 * property setter writes its backing field first. It then skips notification only when the
 * incoming value is non-null and equal to the old one; otherwise it calls the BaseEntity hooks
 * OnPropertyChanged and OnMappingPropertyChanged with the property name, the previous value and
 * the stored value. Value-type columns are nullable and compared with Equals. String columns are
 * passed through SubStr with a per-column limit before being stored. The CatalogID key setter is
 * the only one that calls OnPropertyChanged alone, and the TableMapping attribute names the table,
 * its key and its default ordering.
 */
#region using

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

#endregion

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 代购商品信息
    /// </summary>
    [Serializable]
	[TableMapping(Name = "Tst_Catalog", PrimaryKey = "CatalogID", DefaultOrderBy = " CatalogID Desc")]
	public class Tst_Catalog :BaseEntity
	{
		#region Model

		/// <summary>
		/// Backing fields all start as null, so every property reads null until its setter runs.
		/// Getters return the field exactly as stored. Each setter writes its field before the
		/// equality check, so the field always takes the new value even when no event is raised.
		/// </summary>
		private int? _catalogID;
		private string _catalogName;
		private decimal? _insurance;
		private int? _parentID;
		private string _iDPath;
		private string _namePath;
		private int? _sortOrder;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		private decimal? _tariff;
		private string _channelCode;
		private string _checkpost;
		private string _taxNum;
		private bool? _isNormal;
		private bool? _isSpecial;
		private string _englishName;
		private decimal? _dutiableValue;
		private decimal? _dutiableValueUpper;
		private decimal? _dutiableValueDown;
		private bool? _isBySelf;
		private int? _hasShown;
		private string _catalogCode;
		private bool? _isLimitNum;
		private int? _minNum;
		private int? _maxNum;
		private string _taxCatalogName;
		private string _hsName;
		private string _hsCode;
		private string _hsProductCode;
		private bool? _isNew;
		/// <summary>
		/// 映射类型-0 新号商品 1：旧类型
		/// </summary>		
		private int? _relationID;
		/// <summary>
		/// 计量单位-新弹
		/// </summary>		
		private string _unitID;
		/// <summary>
		/// 代收费的收费类型-0正常收费 1超出限额时拆分成普通商品 
		/// </summary>		
		private int? _chargeType;

		/// <summary>
		/// 商品ID
		/// </summary>
        [ColumnMapping(Name = "CatalogID", AutoIncrement = true)]
		public int? CatalogID
		{
			// The key setter calls only OnPropertyChanged, never OnMappingPropertyChanged, unlike
			// every other setter in this class; its ColumnMapping marks the column AutoIncrement.
			set
			{
				// Boxing the nullable turns a null key into a null reference and a set key into a
				// boxed int, which is the object value.Equals compares against below.
				object oldValue = this._catalogID;
				this._catalogID = value;
				// Setting 5 over 5 returns early with no event, while setting null always falls
				// through and raises one, even when the key was already null.
				if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("CatalogID", oldValue, _catalogID);				 
			}
			get
			{
				return _catalogID;
			}
		}
		/// <summary>
		/// 商品名称
		/// </summary>		
        [ColumnMapping(Name = "CatalogName")]
		public string CatalogName
		{
			set
			{
                object oldValue = this._catalogName;
                // The field stores the SubStr(100) result, but the early-return test below
                // compares the caller's raw value with the old stored one. So if SubStr changes a
                // long name, setting that same name again still raises both events.
                this._catalogName = value.SubStr(100);
				// string.Equals is an ordinal, case-sensitive match, so "Abc" over "abc" counts as
				// a change; a null value never returns early.
				if ((value != null) && value.Equals(oldValue))
					return;
				// Both hooks receive the stored SubStr result as the new value, not the caller's
				// raw argument.
				OnPropertyChanged("CatalogName", oldValue, _catalogName);
                // The mapping hook is called after OnPropertyChanged, in the same order as every
                // other non-key setter here.
                OnMappingPropertyChanged("CatalogName", oldValue, _catalogName);
			}
			get
			{
				return _catalogName;
			}
		}
		/// <summary>
		/// 商品保险（默认零）
		/// </summary>		
        [ColumnMapping(Name = "Insurance")]
		public decimal? Insurance
		{
			set
			{
				object oldValue = this._insurance;
				this._insurance = value;
                // Decimal equality is by numeric value, so changing 1.0 to 1.00 returns early with
                // no event, even though the field now holds 1.00 with its different scale.
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("Insurance", oldValue, _insurance);
                OnMappingPropertyChanged("Insurance", oldValue, _insurance);
			}
			get
			{
				return _insurance;
			}
		}
		/// <summary>
		/// 父级
		/// </summary>		
        [ColumnMapping(Name = "ParentID")]
		public int? ParentID
		{
			set
			{
				object oldValue = this._parentID;
				// ParentID is stored as given; this setter does not look at CatalogID, IDPath or
				// NamePath, so each of those must be set on its own and raises its own events.
				this._parentID = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("ParentID", oldValue, _parentID);
                OnMappingPropertyChanged("ParentID", oldValue, _parentID);
			}
			get
			{
				return _parentID;
			}
		}
		/// <summary>
		/// 目录结构IDPath（树形结构的路径，用于查询父子关系的目录）
		/// </summary>		
        [ColumnMapping(Name = "IDPath")]
		public string IDPath
		{
			set
			{
                object oldValue = this._iDPath;
                // IDPath goes through SubStr(200) while NamePath uses SubStr(500); the limits are
                // per column, not shared between the two paths.
                this._iDPath = value.SubStr(200);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("IDPath", oldValue, _iDPath);
                OnMappingPropertyChanged("IDPath", oldValue, _iDPath);
			}
			get
			{
				return _iDPath;
			}
		}
		/// <summary>
		/// 目录结构NamePath 与IDPath类似
		/// </summary>		
        [ColumnMapping(Name = "NamePath")]
		public string NamePath
		{
			set
			{
                object oldValue = this._namePath;
                this._namePath = value.SubStr(500);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("NamePath", oldValue, _namePath);
                OnMappingPropertyChanged("NamePath", oldValue, _namePath);
			}
			get
			{
				return _namePath;
			}
		}
		/// <summary>
		/// 排序
		/// </summary>		
        [ColumnMapping(Name = "SortOrder")]
		public int? SortOrder
		{
			set
			{
				object oldValue = this._sortOrder;
				this._sortOrder = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("SortOrder", oldValue, _sortOrder);
                OnMappingPropertyChanged("SortOrder", oldValue, _sortOrder);
			}
			get
			{
				return _sortOrder;
			}
		}
		/// <summary>
		/// 状态
		/// </summary>		
        [ColumnMapping(Name = "StatusFlag")]
		public short? StatusFlag
		{
			set
			{
				object oldValue = this._statusFlag;
				// A short old value boxes to a short, so re-setting the same flag number compares
				// equal and raises nothing.
				this._statusFlag = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
			}
			get
			{
				return _statusFlag;
			}
		}
		/// <summary>
		/// 创建时间
		/// </summary>		
        [ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				object oldValue = this._createTime;
				this._createTime = value;
                // DateTime equality compares ticks only. The same instant set again with a
                // different Kind returns early with no event, while the field still takes the new
                // Kind.
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			}
			get
			{
				return _createTime;
			}
		}
		/// <summary>
		/// 创建人
		/// </summary>		
        [ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
				object oldValue = this._createUser;
				this._createUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("CreateUser", oldValue, _createUser);
                OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
			}
			get
			{
				return _createUser;
			}
		}
		/// <summary>
		/// 修改时间
		/// </summary>		
        [ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			set
			{
				object oldValue = this._updateTime;
				this._updateTime = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
			}
			get
			{
				return _updateTime;
			}
		}
		/// <summary>
		/// 修改人
		/// </summary>		
        [ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			set
			{
				object oldValue = this._updateUser;
				this._updateUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
			}
			get
			{
				return _updateUser;
			}
		}
		/// <summary>
		/// 删除时间
		/// </summary>		
        [ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			set
			{
				object oldValue = this._deleteTime;
				this._deleteTime = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			}
			get
			{
				return _deleteTime;
			}
		}
		/// <summary>
		/// 删除人
		/// </summary>		
        [ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			set
			{
				object oldValue = this._deleteUser;
				this._deleteUser = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
			}
			get
			{
				return _deleteUser;
			}
		}
		/// <summary>
		/// 商品关税（默认零）
		/// </summary>		
        [ColumnMapping(Name = "Tariff")]
		public decimal? Tariff
		{
			set
			{
				object oldValue = this._tariff;
				this._tariff = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("Tariff", oldValue, _tariff);
                OnMappingPropertyChanged("Tariff", oldValue, _tariff);
			}
			get
			{
				return _tariff;
			}
		}
		/// <summary>
		/// 通道编码
		/// </summary>		
        [ColumnMapping(Name = "ChannelCode")]
		public string ChannelCode
		{
			set
			{
                object oldValue = this._channelCode;
                // ChannelCode goes through SubStr(10), the same limit Tst_ChangeChannelApply uses
                // for OldChannelCode and NewChannelCode.
                this._channelCode = value.SubStr(10);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
			}
			get
			{
				return _channelCode;
			}
		}
		/// <summary>
		/// 旧版-海关关区
		/// </summary>		
        [ColumnMapping(Name = "Checkpost")]
		public string Checkpost
		{
			set
			{
                object oldValue = this._checkpost;
                // Checkpost and TaxNum use different SubStr limits (200 and 20), applied the same
                // way as every other string column.
                this._checkpost = value.SubStr(200);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("Checkpost", oldValue, _checkpost);
                OnMappingPropertyChanged("Checkpost", oldValue, _checkpost);
			}
			get
			{
				return _checkpost;
			}
		}
		/// <summary>
		/// 旧版
		/// </summary>		
        [ColumnMapping(Name = "TaxNum")]
		public string TaxNum
		{
			set
			{
                object oldValue = this._taxNum;
                this._taxNum = value.SubStr(20);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("TaxNum", oldValue, _taxNum);
                OnMappingPropertyChanged("TaxNum", oldValue, _taxNum);
			}
			get
			{
				return _taxNum;
			}
		}
		/// <summary>
		/// 是否正常商品
		/// </summary>		
        [ColumnMapping(Name = "IsNormal")]
		public bool? IsNormal
		{
			set
			{
				object oldValue = this._isNormal;
				this._isNormal = value;
                // For bool? there are three cases: true over true or false over false returns
                // early, any flip raises both events, and null raises them every time, including
                // null over null.
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("IsNormal", oldValue, _isNormal);
                OnMappingPropertyChanged("IsNormal", oldValue, _isNormal);
			}
			get
			{
				return _isNormal;
			}
		}
		/// <summary>
		/// 是否特异性商品
		/// </summary>		
        [ColumnMapping(Name = "IsSpecial")]
		public bool? IsSpecial
		{
			set
			{
				object oldValue = this._isSpecial;
				this._isSpecial = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("IsSpecial", oldValue, _isSpecial);
                OnMappingPropertyChanged("IsSpecial", oldValue, _isSpecial);
			}
			get
			{
				return _isSpecial;
			}
		}
		/// <summary>
		/// 商品英文名称（税单申报用）
		/// </summary>		
        [ColumnMapping(Name = "EnglishName")]
		public string EnglishName
		{
			set
			{
                object oldValue = this._englishName;
                this._englishName = value.SubStr(200);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("EnglishName", oldValue, _englishName);
                OnMappingPropertyChanged("EnglishName", oldValue, _englishName);
			}
			get
			{
				return _englishName;
			}
		}
		/// <summary>
		/// 商品完税价格
		/// </summary>		
        [ColumnMapping(Name = "DutiableValue")]
		public decimal? DutiableValue
		{
			set
			{
				object oldValue = this._dutiableValue;
				// DutiableValue and its upper and lower bounds are set independently. None of the
				// three setters compares against the others, so a lower bound above the upper one
				// is stored as given.
				this._dutiableValue = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DutiableValue", oldValue, _dutiableValue);
                OnMappingPropertyChanged("DutiableValue", oldValue, _dutiableValue);
			}
			get
			{
				return _dutiableValue;
			}
		}
		/// <summary>
		/// 价格上限（完税价格的上限）
		/// </summary>		
        [ColumnMapping(Name = "DutiableValueUpper")]
		public decimal? DutiableValueUpper
		{
			set
			{
				object oldValue = this._dutiableValueUpper;
				this._dutiableValueUpper = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DutiableValueUpper", oldValue, _dutiableValueUpper);
                OnMappingPropertyChanged("DutiableValueUpper", oldValue, _dutiableValueUpper);
			}
			get
			{
				return _dutiableValueUpper;
			}
		}
		/// <summary>
		/// 价格下限（完税价格的下限）
		/// </summary>		
        [ColumnMapping(Name = "DutiableValueDown")]
		public decimal? DutiableValueDown
		{
			set
			{
				object oldValue = this._dutiableValueDown;
				this._dutiableValueDown = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("DutiableValueDown", oldValue, _dutiableValueDown);
                OnMappingPropertyChanged("DutiableValueDown", oldValue, _dutiableValueDown);
			}
			get
			{
				return _dutiableValueDown;
			}
		}
		/// <summary>
		/// 是否是自营商品
		/// </summary>		
        [ColumnMapping(Name = "IsBySelf")]
		public bool? IsBySelf
		{
			set
			{
				object oldValue = this._isBySelf;
				this._isBySelf = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("IsBySelf", oldValue, _isBySelf);
                OnMappingPropertyChanged("IsBySelf", oldValue, _isBySelf);
			}
			get
			{
				return _isBySelf;
			}
		}
		/// <summary>
		/// 是否在旗舰店可见（大于0表示可见）
		/// </summary>		
        [ColumnMapping(Name = "HasShown")]
		public int? HasShown
		{
			set
			{
				object oldValue = this._hasShown;
				// Any int is stored, including zero and negatives; the visible-when-positive
				// reading in the summary is not applied in this setter.
				this._hasShown = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("HasShown", oldValue, _hasShown);
                OnMappingPropertyChanged("HasShown", oldValue, _hasShown);
			}
			get
			{
				return _hasShown;
			}
		}
		/// <summary>
		/// 商品编码-新版
		/// </summary>		
        [ColumnMapping(Name = "CatalogCode")]
		public string CatalogCode
		{
			set
			{
                object oldValue = this._catalogCode;
                // CatalogCode goes through SubStr(11), a much tighter limit than the 100 used for
                // the HS columns below.
                this._catalogCode = value.SubStr(11);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("CatalogCode", oldValue, _catalogCode);
                OnMappingPropertyChanged("CatalogCode", oldValue, _catalogCode);
			}
			get
			{
				return _catalogCode;
			}
		}
		/// <summary>
		/// 是否限制渠道
		/// </summary>		
        [ColumnMapping(Name = "IsLimitNum")]
		public bool? IsLimitNum
		{
			set
			{
				object oldValue = this._isLimitNum;
				this._isLimitNum = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("IsLimitNum", oldValue, _isLimitNum);
                OnMappingPropertyChanged("IsLimitNum", oldValue, _isLimitNum);
			}
			get
			{
				return _isLimitNum;
			}
		}
		/// <summary>
		/// 最小备货量（小于等于最大备货量，或为0表示无限制）
		/// </summary>		
        [ColumnMapping(Name = "MinNum")]
		public int? MinNum
		{
			set
			{
				object oldValue = this._minNum;
				// MinNum and MaxNum are set one at a time, and neither setter reads the other. A
				// min of 10 with a max of 5 is stored as given; the ordering and zero rules in the
				// summaries are not checked here.
				this._minNum = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("MinNum", oldValue, _minNum);
                OnMappingPropertyChanged("MinNum", oldValue, _minNum);
			}
			get
			{
				return _minNum;
			}
		}
		/// <summary>
		/// 最大备货量（大于等于最小备货量、或为0表示无限制）
		/// </summary>		
        [ColumnMapping(Name = "MaxNum")]
		public int? MaxNum
		{
			set
			{
				object oldValue = this._maxNum;
				this._maxNum = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("MaxNum", oldValue, _maxNum);
                OnMappingPropertyChanged("MaxNum", oldValue, _maxNum);
			}
			get
			{
				return _maxNum;
			}
		}
		/// <summary>
		/// 税单申报名称
		/// </summary>		
        [ColumnMapping(Name = "TaxCatalogName")]
		public string TaxCatalogName
		{
			set
			{
                object oldValue = this._taxCatalogName;
                this._taxCatalogName = value.SubStr(100);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("TaxCatalogName", oldValue, _taxCatalogName);
                OnMappingPropertyChanged("TaxCatalogName", oldValue, _taxCatalogName);
			}
			get
			{
				return _taxCatalogName;
			}
		}
		/// <summary>
		/// HS名称
		/// </summary>		
        [ColumnMapping(Name = "HsName")]
		public string HsName
		{
			set
			{
                object oldValue = this._hsName;
                this._hsName = value.SubStr(100);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("HsName", oldValue, _hsName);
                OnMappingPropertyChanged("HsName", oldValue, _hsName);
			}
			get
			{
				return _hsName;
			}
		}
		/// <summary>
		/// HS编码
		/// </summary>		
        [ColumnMapping(Name = "HsCode")]
		public string HsCode
		{
			set
			{
                object oldValue = this._hsCode;
                // HsCode, HsName and HsProductCode each go through SubStr(100) separately, so
                // setting one leaves the others unchanged.
                this._hsCode = value.SubStr(100);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("HsCode", oldValue, _hsCode);
                OnMappingPropertyChanged("HsCode", oldValue, _hsCode);
			}
			get
			{
				return _hsCode;
			}
		}
		/// <summary>
		/// HS称重单位
		/// </summary>		
        [ColumnMapping(Name = "HsProductCode")]
		public string HsProductCode
		{
			set
			{
                object oldValue = this._hsProductCode;
                this._hsProductCode = value.SubStr(100);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("HsProductCode", oldValue, _hsProductCode);
                OnMappingPropertyChanged("HsProductCode", oldValue, _hsProductCode);
			}
			get
			{
				return _hsProductCode;
			}
		}
		/// <summary>
		/// 是否是新号
		/// </summary>		
        [ColumnMapping(Name = "IsNew")]
		public bool? IsNew
		{
			set
			{
				object oldValue = this._isNew;
				this._isNew = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("IsNew", oldValue, _isNew);
                OnMappingPropertyChanged("IsNew", oldValue, _isNew);
			}
			get
			{
				return _isNew;
			}
		}
		/// <summary>
		/// 映射类型-0 新号商品 1：旧类型
		/// </summary>		
        [ColumnMapping(Name = "RelationID")]
		public int? RelationID
		{
			set
			{
				object oldValue = this._relationID;
				this._relationID = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("RelationID", oldValue, _relationID);
                OnMappingPropertyChanged("RelationID", oldValue, _relationID);
			}
			get
			{
				return _relationID;
			}
		}
		/// <summary>
		/// 计量单位-新弹
		/// </summary>		
        [ColumnMapping(Name = "UnitID")]
		public string UnitID
		{
			set
			{
                object oldValue = this._unitID;
                this._unitID = value.SubStr(10);
				if ((value != null) && value.Equals(oldValue))
					return;
				OnPropertyChanged("UnitID", oldValue, _unitID);
                OnMappingPropertyChanged("UnitID", oldValue, _unitID);
			}
			get
			{
				return _unitID;
			}
		}
		/// <summary>
		/// 代收费的收费类型-0正常收费 1超出限额时拆分成普通商品 
		/// </summary>		
        [ColumnMapping(Name = "ChargeType")]
		public int? ChargeType
		{
			set
			{
				object oldValue = this._chargeType;
				// Any int is stored; values beyond the two listed in the summary are not rejected
				// here.
				this._chargeType = value;
                if (value.HasValue && value.Equals(oldValue))
					return;
				OnPropertyChanged("ChargeType", oldValue, _chargeType);
                OnMappingPropertyChanged("ChargeType", oldValue, _chargeType);
			}
			get
			{
				return _chargeType;
			}
		}
		#endregion Model

	}
}
