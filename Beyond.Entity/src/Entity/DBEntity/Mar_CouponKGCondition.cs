/*
 * Holds one row of the Mar_CouponKGCondition table, keyed by the auto-increment WeightConditionID,
 * with a default descending order on that key. Each setter stores the new value, with strings
 * passed through SubStr with limits 50 and 100. When the value is null or differs from the old
 * one, it raises OnPropertyChanged, and for every column but the key it then raises
 * OnMappingPropertyChanged. The key name matches Mar_Coupon.WeightConditionID.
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
	[TableMapping(Name = "Mar_CouponKGCondition", PrimaryKey = "WeightConditionID", DefaultOrderBy = " WeightConditionID Desc")]
	[Serializable]
	public class Mar_CouponKGCondition : BaseEntity
    {
        #region 成员变量
		
        /// <summary>
        /// Every field is nullable, so unassigned columns, including the weight bounds, read as
        /// null rather than 0.
        /// </summary>
        private int? _weightConditionID;  
        private string _weightCondition;  
        private decimal? _minWeight;  
        private decimal? _maxWeight;  
        private bool? _statusFlag;  
        private string _remarks;  
        private int? _createUser;  
        private DateTime? _createTime;  
        private int? _deleteUser;  
        private DateTime? _deleteTime;  
		#endregion
		
		#region 属性相关
		/// <summary>
		/// As with the other keys, this AutoIncrement setter raises only OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "WeightConditionID", AutoIncrement = true)]
		public int? WeightConditionID
		{
			get
			{
				return this._weightConditionID;
			}
			set
			{			    
				object oldValue = this._weightConditionID;
				this._weightConditionID = value;
				// Null always counts as a change here, so assigning null over null still raises
				// the event.
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WeightConditionID", oldValue, this._weightConditionID);				
				}
			}
		}
		
		[ColumnMapping(Name = "WeightCondition")]
		public string WeightCondition
		{
			get
			{
				return this._weightCondition;
			}
			set
			{			    
				object oldValue = this._weightCondition;
				// The field keeps the SubStr result with limit 50, while the change check uses the
				// raw argument against the previously stored value.
				this._weightCondition = value.SubStr(50);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WeightCondition", oldValue, this._weightCondition);				
                    OnMappingPropertyChanged("WeightCondition", oldValue, this._weightCondition);				
				}
			}
		}
		
		[ColumnMapping(Name = "MinWeight")]
		public decimal? MinWeight
		{
			get
			{
				return this._minWeight;
			}
			set
			{			    
				object oldValue = this._minWeight;
				// Decimal equality ignores scale: changing MinWeight from 2.5 to 2.50 stores the
				// new form but raises no event.
				this._minWeight = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MinWeight", oldValue, this._minWeight);				
                    OnMappingPropertyChanged("MinWeight", oldValue, this._minWeight);				
				}
			}
		}
		
		[ColumnMapping(Name = "MaxWeight")]
		public decimal? MaxWeight
		{
			get
			{
				return this._maxWeight;
			}
			set
			{			    
				object oldValue = this._maxWeight;
				// MaxWeight is not checked against MinWeight, so a minimum of 1 with a maximum of
				// 0.5 is accepted by this entity.
				this._maxWeight = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MaxWeight", oldValue, this._maxWeight);				
                    OnMappingPropertyChanged("MaxWeight", oldValue, this._maxWeight);				
				}
			}
		}
		
		[ColumnMapping(Name = "StatusFlag")]
		public bool? StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{			    
				object oldValue = this._statusFlag;
				this._statusFlag = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);				
                    OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);				
				}
			}
		}
		
		[ColumnMapping(Name = "Remarks")]
		public string Remarks
		{
			get
			{
				return this._remarks;
			}
			set
			{			    
				object oldValue = this._remarks;
				// Remarks uses SubStr limit 100, the same as Mar_Coupon.Remarks.
				this._remarks = value.SubStr(100);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Remarks", oldValue, this._remarks);				
                    OnMappingPropertyChanged("Remarks", oldValue, this._remarks);				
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
				this._createTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);				
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);				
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
				// DateTime equality compares ticks only, so a DeleteTime differing only in Kind is
				// stored without an event.
				this._deleteTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
				}
			}
		}
		
		#endregion
	}
}
