/*
 * Holds one row of the Mar_CouponeWHconfig table, keyed by the auto-increment Id, with a default
 * descending order on Id. Each setter stores the new value, with the strings CouponCode and
 * RuleGuid passed through SubStr with limit 50. When the value is null or differs from the old
 * one, it raises OnPropertyChanged, and for every column except Id it then raises
 * OnMappingPropertyChanged. CouponCode and RuleGuid share their names with columns of Mar_Coupon.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Entity：表
	/// </summary>		
	[TableMapping(Name = "Mar_CouponeWHconfig", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	[Serializable]
	public class Mar_CouponeWHconfig : BaseEntity
    {
        #region 成员变量
		
        /// <summary>
        /// All fields are nullable, so a column that was never set reads as null.
        /// </summary>
        private int? _id;  
        private int? _wareHouseId;  
        private int? _productChannelId;  
        private string _couponCode;  
        private DateTime? _createTime;  
        private int? _createUser;  
        private DateTime? _deleteTime;  
        private int? _deleteUser;  
        private string _ruleGuid;  
        private int? _countryId;  
		#endregion
		
		#region 属性相关
		/// <summary>
		/// Only OnPropertyChanged is raised for this AutoIncrement key; OnMappingPropertyChanged is
		/// never called for Id.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
			get
			{
				return this._id;
			}
			set
			{			    
				object oldValue = this._id;
				this._id = value;
				// Example: Id from null to 12 fires the event with old null and new 12, and
				// assigning null later fires it again even if Id was already null.
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Id", oldValue, this._id);				
				}
			}
		}
		
		[ColumnMapping(Name = "WareHouseId")]
		public int? WareHouseId
		{
			get
			{
				return this._wareHouseId;
			}
			set
			{			    
				object oldValue = this._wareHouseId;
				this._wareHouseId = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WareHouseId", oldValue, this._wareHouseId);				
                    // WareHouseId is stored as a plain number; no lookup or range check happens
                    // here.
                    OnMappingPropertyChanged("WareHouseId", oldValue, this._wareHouseId);				
				}
			}
		}
		
		[ColumnMapping(Name = "ProductChannelId")]
		public int? ProductChannelId
		{
			get
			{
				return this._productChannelId;
			}
			set
			{			    
				object oldValue = this._productChannelId;
				this._productChannelId = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ProductChannelId", oldValue, this._productChannelId);				
                    OnMappingPropertyChanged("ProductChannelId", oldValue, this._productChannelId);				
				}
			}
		}
		
		[ColumnMapping(Name = "CouponCode")]
		public string CouponCode
		{
			get
			{
				return this._couponCode;
			}
			set
			{			    
				object oldValue = this._couponCode;
				// This CouponCode is cut by SubStr with limit 50, while Mar_Coupon.CouponCode uses
				// 20, so the same string can be stored differently on the two entities.
				this._couponCode = value.SubStr(50);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CouponCode", oldValue, this._couponCode);				
                    OnMappingPropertyChanged("CouponCode", oldValue, this._couponCode);				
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
				object oldValue = this._createTime;
				// Same ticks-only DateTime equality as DeleteTime below: a change only of Kind is
				// stored silently.
				this._createTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);				
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);				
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
				object oldValue = this._createUser;
				this._createUser = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);				
                    OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);				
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
				object oldValue = this._deleteTime;
				this._deleteTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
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
				object oldValue = this._deleteUser;
				this._deleteUser = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);				
                    OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);				
				}
			}
		}
		
		[ColumnMapping(Name = "RuleGuid")]
		public string RuleGuid
		{
			get
			{
				return this._ruleGuid;
			}
			set
			{			    
				object oldValue = this._ruleGuid;
				// RuleGuid uses the same SubStr limit, 50, as Mar_Coupon.RuleGuid.
				this._ruleGuid = value.SubStr(50);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RuleGuid", oldValue, this._ruleGuid);				
                    OnMappingPropertyChanged("RuleGuid", oldValue, this._ruleGuid);				
				}
			}
		}
		
		[ColumnMapping(Name = "CountryId")]
		public int? CountryId
		{
			get
			{
				return this._countryId;
			}
			set
			{			    
				object oldValue = this._countryId;
				// CountryId is the last column; like the others it raises both events when changed
				// or set to null.
				this._countryId = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CountryId", oldValue, this._countryId);				
                    OnMappingPropertyChanged("CountryId", oldValue, this._countryId);				
				}
			}
		}
		
		#endregion
	}
}
