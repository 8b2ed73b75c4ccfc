/*
 * Maps a row of TR_CustomerSpecifyDelivery, keyed on the auto-increment ID column, using the same
 * DMSFrame attribute scheme. Each setter stores first, then returns early if the non-null new
 * value equals the old, and otherwise calls the hooks. Strings pass through CommonExt.SubStr: 50
 * for Usercode and ExpressCompanyCode, 1024 for Remark, 1 for IsCustoms and 10 for TheOperator.
 * Value types are stored unchanged. ID calls only OnPropertyChanged, while every other property
 * also calls OnMappingPropertyChanged.
 */
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 客户指定快递公司信息记录(TR_CustomerSpecifyDelivery)实体
    /// </summary>
    [Serializable]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "TR_CustomerSpecifyDelivery", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_CustomerSpecifyDelivery : Hqew.DMSFrame.Entity.BaseEntity
    {
		#region Private Fields
		
		/// <summary>
		/// The boolean flags are Nullable&lt;bool&gt;, so each has three states, true, false and
		/// unset; IsCustoms alone is stored as a string.
		/// </summary>
		private System.Nullable<int> _iD;
		private string _usercode;
		private string _expressCompanyCode;
		private System.Nullable<int> _warehouseID;
		private string _remark;
		private string _isCustoms;
		private System.Nullable<bool> _isCustomerpickup;
		private System.Nullable<bool> _isPrintAgain;
		private System.Nullable<bool> _isWeigh;
		private System.Nullable<int> _createUser;
		private System.Nullable<System.DateTime> _createDate;
		private System.Nullable<int> _updateUser;
		private System.Nullable<System.DateTime> _updateDate;
		private System.Nullable<int> _deleteUser;
		private System.Nullable<System.DateTime> _deleteDate;
		private System.Nullable<bool> _isIPP;
		private System.Nullable<bool> _isSingle;
		private System.Nullable<decimal> _declaredValue;
		private System.Nullable<int> _userID;
		private string _theOperator;
		private System.Nullable<long> _productID;
		
		#endregion
		
		
		
		#region Public Properties
		
		/// <summary>
		/// ID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
		public System.Nullable<int> ID
		{
			get { return _iD; }
			set
			{
				// The old key is saved before the write, so OnPropertyChanged can receive both the
				// old and the new ID.
				var oldValue = _iD;
				_iD = value;
				// Re-assigning the same non-null ID is silent, but assigning null over null still
				// reaches the hook.
				if (value.HasValue && value.Equals(oldValue)) return;
				// The key is the one property here that never calls OnMappingPropertyChanged.
				this.OnPropertyChanged("ID", oldValue, _iD);
			}
		}
		/// <summary>
		/// Usercode
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Usercode")]
		public string Usercode
		{
			// The getter returns whatever SubStr(value, 50) produced when the value was set.
			get { return _usercode; }
			set
			{
                var oldValue = _usercode;
			    // SubStr is given 50 here; the comparison below still uses the raw incoming
			    // string.
			    _usercode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("Usercode", oldValue, _usercode);
                this.OnMappingPropertyChanged("Usercode",oldValue,_usercode);
			}
		}
		/// <summary>
		/// ExpressCompanyCode
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ExpressCompanyCode")]
		public string ExpressCompanyCode
		{
			// Follows the same 50 pattern as Usercode; an ordinal, case-sensitive compare decides
			// whether the hooks run.
			get { return _expressCompanyCode; }
			set
			{
                var oldValue = _expressCompanyCode;
			    _expressCompanyCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                this.OnMappingPropertyChanged("ExpressCompanyCode",oldValue,_expressCompanyCode);
			}
		}
		/// <summary>
		/// WarehouseID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "WarehouseID")]
		public System.Nullable<int> WarehouseID
		{
			// The int is stored as given. When the old value is null the comparison is false, so
			// setting 3 over null notifies.
			get { return _warehouseID; }
			set
			{
                var oldValue = _warehouseID;
			    _warehouseID = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                this.OnMappingPropertyChanged("WarehouseID",oldValue,_warehouseID);
			}
		}
		/// <summary>
		/// Remark
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Remark")]
		public string Remark
		{
			// Remark allows the largest SubStr number in this class, 1024.
			get { return _remark; }
			set
			{
                var oldValue = _remark;
			    _remark = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 1024);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("Remark", oldValue, _remark);
                this.OnMappingPropertyChanged("Remark",oldValue,_remark);
			}
		}
		/// <summary>
		/// IsCustoms
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsCustoms")]
		public string IsCustoms
		{
			// Unlike the other Is* flags, IsCustoms is a string passed through SubStr with 1, and
			// it follows the string null rule.
			get { return _isCustoms; }
			set
			{
                var oldValue = _isCustoms;
			    _isCustoms = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 1);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsCustoms", oldValue, _isCustoms);
                this.OnMappingPropertyChanged("IsCustoms",oldValue,_isCustoms);
			}
		}
		/// <summary>
		/// IsCustomerpickup
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsCustomerpickup")]
		public System.Nullable<bool> IsCustomerpickup
		{
			// For a Nullable<bool>, true over true returns early and false over true notifies;
			// null over null also notifies.
			get { return _isCustomerpickup; }
			set
			{
                var oldValue = _isCustomerpickup;
			    _isCustomerpickup = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsCustomerpickup", oldValue, _isCustomerpickup);
                this.OnMappingPropertyChanged("IsCustomerpickup",oldValue,_isCustomerpickup);
			}
		}
		/// <summary>
		/// IsPrintAgain
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsPrintAgain")]
		public System.Nullable<bool> IsPrintAgain
		{
			// Follows the same three-state flag pattern as IsCustomerpickup.
			get { return _isPrintAgain; }
			set
			{
                var oldValue = _isPrintAgain;
			    _isPrintAgain = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsPrintAgain", oldValue, _isPrintAgain);
                this.OnMappingPropertyChanged("IsPrintAgain",oldValue,_isPrintAgain);
			}
		}
		/// <summary>
		/// IsWeigh
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsWeigh")]
		public System.Nullable<bool> IsWeigh
		{
			// This flag is stored and notified on its own; no other setter reads it.
			get { return _isWeigh; }
			set
			{
                var oldValue = _isWeigh;
			    _isWeigh = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsWeigh", oldValue, _isWeigh);
                this.OnMappingPropertyChanged("IsWeigh",oldValue,_isWeigh);
			}
		}
		/// <summary>
		/// CreateUser
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateUser")]
		public System.Nullable<int> CreateUser
		{
			// The audit user id is an int that callers must set explicitly; nothing in this class
			// fills it.
			get { return _createUser; }
			set
			{
                var oldValue = _createUser;
			    _createUser = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                this.OnMappingPropertyChanged("CreateUser",oldValue,_createUser);
			}
		}
		/// <summary>
		/// CreateDate
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateDate")]
		public System.Nullable<System.DateTime> CreateDate
		{
			// DateTime equality ignores Kind, so assigning the same ticks with a different Kind
			// stores silently.
			get { return _createDate; }
			set
			{
                var oldValue = _createDate;
			    _createDate = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("CreateDate", oldValue, _createDate);
                this.OnMappingPropertyChanged("CreateDate",oldValue,_createDate);
			}
		}
		/// <summary>
		/// UpdateUser
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateUser")]
		public System.Nullable<int> UpdateUser
		{
			// UpdateUser follows the same int pattern as CreateUser, with no link between the two.
			get { return _updateUser; }
			set
			{
                var oldValue = _updateUser;
			    _updateUser = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                this.OnMappingPropertyChanged("UpdateUser",oldValue,_updateUser);
			}
		}
		/// <summary>
		/// UpdateDate
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateDate")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			// Nothing here sets UpdateDate automatically when other properties change.
			get { return _updateDate; }
			set
			{
                var oldValue = _updateDate;
			    _updateDate = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("UpdateDate", oldValue, _updateDate);
                this.OnMappingPropertyChanged("UpdateDate",oldValue,_updateDate);
			}
		}
		/// <summary>
		/// DeleteUser
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteUser")]
		public System.Nullable<int> DeleteUser
		{
			// This setter only stores the value and fires the hooks.
			get { return _deleteUser; }
			set
			{
                var oldValue = _deleteUser;
			    _deleteUser = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                this.OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);
			}
		}
		/// <summary>
		/// DeleteDate
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteDate")]
		public System.Nullable<System.DateTime> DeleteDate
		{
			// Assigning null here always notifies, even when DeleteDate is already null.
			get { return _deleteDate; }
			set
			{
                var oldValue = _deleteDate;
			    _deleteDate = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("DeleteDate", oldValue, _deleteDate);
                this.OnMappingPropertyChanged("DeleteDate",oldValue,_deleteDate);
			}
		}
		/// <summary>
		/// IsIPP
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsIPP")]
		public System.Nullable<bool> IsIPP
		{
			// IsIPP is a three-state flag with the same early-return rule as the other
			// Nullable<bool> properties.
			get { return _isIPP; }
			set
			{
                var oldValue = _isIPP;
			    _isIPP = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsIPP", oldValue, _isIPP);
                this.OnMappingPropertyChanged("IsIPP",oldValue,_isIPP);
			}
		}
		/// <summary>
		/// IsSingle
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "IsSingle")]
		public System.Nullable<bool> IsSingle
		{
			// Same three-state flag pattern as IsIPP.
			get { return _isSingle; }
			set
			{
                var oldValue = _isSingle;
			    _isSingle = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("IsSingle", oldValue, _isSingle);
                this.OnMappingPropertyChanged("IsSingle",oldValue,_isSingle);
			}
		}
		/// <summary>
		/// DeclaredValue
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeclaredValue")]
		public System.Nullable<decimal> DeclaredValue
		{
			// Decimal equality ignores scale. Assigning 1.00m over 1.0m returns early, yet the
			// field already holds 1.00m, so the stored scale changes without either hook running.
			get { return _declaredValue; }
			set
			{
                var oldValue = _declaredValue;
			    _declaredValue = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("DeclaredValue", oldValue, _declaredValue);
                this.OnMappingPropertyChanged("DeclaredValue",oldValue,_declaredValue);
			}
		}
		/// <summary>
		/// UserID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UserID")]
		public System.Nullable<int> UserID
		{
			// UserID is an int column stored unchanged. Because Usercode is held separately,
			// nothing here keeps the two consistent.
			get { return _userID; }
			set
			{
                var oldValue = _userID;
			    _userID = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("UserID", oldValue, _userID);
                this.OnMappingPropertyChanged("UserID",oldValue,_userID);
			}
		}
		/// <summary>
		/// TheOperator
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TheOperator")]
		public string TheOperator
		{
			// TheOperator passes 10 to SubStr before storing.
			get { return _theOperator; }
			set
			{
                var oldValue = _theOperator;
			    _theOperator = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 10);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("TheOperator", oldValue, _theOperator);
                this.OnMappingPropertyChanged("TheOperator",oldValue,_theOperator);
			}
		}
		/// <summary>
		/// ProductID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ProductID")]
		public System.Nullable<long> ProductID
		{
			// ProductID is a long here, while WarehouseID is an int.
			get { return _productID; }
			set
			{
                var oldValue = _productID;
			    _productID = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ProductID", oldValue, _productID);
                this.OnMappingPropertyChanged("ProductID",oldValue,_productID);
			}
		}

	    #endregion

    }
}
