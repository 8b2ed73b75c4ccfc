/*
 * Holds one row of the Mar_Coupon table as an entity whose attributes name the table, its key
 * CouponID and a default descending order on that key. Each column has a nullable backing field
 * and a property whose setter first stores the new value. It then reports a change when the value
 * is null or differs from the old one. The key reports through OnPropertyChanged only, and every
 * other column reports through OnPropertyChanged and then OnMappingPropertyChanged, both inherited
 * from BaseEntity. String columns pass through SubStr with a per-column limit before being stored.
 * WeightConditionID shares its name with the key of Mar_CouponKGCondition, and CouponCode and
 * RuleGuid also appear on Mar_CouponeWHconfig.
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
	[TableMapping(Name = "Mar_Coupon", PrimaryKey = "CouponID", DefaultOrderBy = " CouponID Desc")]
	[Serializable]
	public class Mar_Coupon : BaseEntity
    {
        #region 成员变量
		
        /// <summary>
        /// Every field is nullable, value types included, so a column that was never assigned reads
        /// as null rather than 0, false or DateTime.MinValue.
        /// </summary>
        private int? _couponID;  
        private string _couponCode;  
        private decimal? _amount;  
        private int? _number;  
        private int? _getManner;  
        private string _useChannel;  
        private DateTime? _actStartTime;  
        private DateTime? _actEndTime;  
        private bool? _statusFlag;  
        private string _remarks;  
        private int? _activateNum;  
        private int? _userNum;  
        private int? _createUser;  
        private DateTime? _createTime;  
        private int? _validDay;  
        private bool? _isOverlay;  
        private int? _useCondition;  
        private int? _deleteUser;  
        private DateTime? _deleteTime;  
        private int? _weightConditionID;  
        private int? _conditionFlag;  
        private int? _limitActivateNum;  
        private int? _couponType;  
        private int? _marCouponMstId;  
        private bool? _forNewUser;  
        private string _labelInfo;  
        private bool? _forOldUser;  
        private int? _discountId;  
        private string _ruleGuid;  
        private string  _usedCategory;  
        private DateTime? _specifyStartDate;  
        private DateTime? _specifyEndDate;  
		#endregion
		
		#region 属性相关
		/// <summary>
		/// The key is marked AutoIncrement, and its setter raises only OnPropertyChanged, never
		/// OnMappingPropertyChanged, unlike every other column in this class.
		/// </summary>
		[ColumnMapping(Name = "CouponID", AutoIncrement = true)]
		public int? CouponID
		{
			get
			{
				return this._couponID;
			}
			set
			{			    
				// The old value is boxed into an object before the field is overwritten, so the
				// comparison below still sees the previous value: a boxed 5 for a field holding 5,
				// or null for an empty field.
				object oldValue = this._couponID;
				this._couponID = value;
				// Null always counts as a change, so assigning null over a stored null still
				// raises the event, while 5 over a stored 5 raises nothing because Equals on the
				// boxed value returns true. The null test comes first, so Equals is never called
				// on a null value.
				if(value == null || !value.Equals(oldValue))
                {
                    // The event fires after the assignment, so a handler that reads CouponID
                    // already sees the new value; the new value is passed as the field, not as the
                    // raw argument.
                    OnPropertyChanged("CouponID", oldValue, this._couponID);				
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
				// The field keeps the SubStr result with limit 20, but the check below compares
				// the raw argument with the previously stored value, and the events report the
				// stored result, so the raw argument itself is neither kept nor reported.
				this._couponCode = value.SubStr(20);
				// String Equals compares content ordinally, so assigning a distinct instance with
				// the same characters raises nothing.
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CouponCode", oldValue, this._couponCode);				
                    // OnPropertyChanged always runs before OnMappingPropertyChanged in these
                    // setters, and both receive the same old and new pair.
                    OnMappingPropertyChanged("CouponCode", oldValue, this._couponCode);				
				}
			}
		}
		
		[ColumnMapping(Name = "Amount")]
		public decimal? Amount
		{
			get
			{
				return this._amount;
			}
			set
			{			    
				object oldValue = this._amount;
				// Decimal Equals compares numeric value and ignores scale: replacing 1.0 with 1.00
				// overwrites the field with the 1.00 form yet raises no event, because the two are
				// equal.
				this._amount = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Amount", oldValue, this._amount);				
                    OnMappingPropertyChanged("Amount", oldValue, this._amount);				
				}
			}
		}
		
		[ColumnMapping(Name = "Number")]
		public int? Number
		{
			get
			{
				return this._number;
			}
			set
			{			    
				object oldValue = this._number;
				// Example: Number goes from 5 to 7, oldValue is a boxed 5, 7.Equals(5) is false,
				// so both events fire with old 5 and new 7; assigning 7 again then raises nothing.
				this._number = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Number", oldValue, this._number);				
                    OnMappingPropertyChanged("Number", oldValue, this._number);				
				}
			}
		}
		
		[ColumnMapping(Name = "GetManner")]
		public int? GetManner
		{
			get
			{
				return this._getManner;
			}
			set
			{			    
				object oldValue = this._getManner;
				this._getManner = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("GetManner", oldValue, this._getManner);				
                    OnMappingPropertyChanged("GetManner", oldValue, this._getManner);				
				}
			}
		}
		
		[ColumnMapping(Name = "UseChannel")]
		public string UseChannel
		{
			get
			{
				return this._useChannel;
			}
			set
			{			    
				object oldValue = this._useChannel;
				// UseChannel is stored through SubStr with limit 50; the same raw-versus-stored
				// comparison as CouponCode applies.
				this._useChannel = value.SubStr(50);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UseChannel", oldValue, this._useChannel);				
                    OnMappingPropertyChanged("UseChannel", oldValue, this._useChannel);				
				}
			}
		}
		
		[ColumnMapping(Name = "ActStartTime")]
		public DateTime? ActStartTime
		{
			get
			{
				return this._actStartTime;
			}
			set
			{			    
				object oldValue = this._actStartTime;
				// DateTime Equals compares ticks only, so assigning the same instant with a
				// different Kind replaces the stored value but raises no event.
				this._actStartTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ActStartTime", oldValue, this._actStartTime);				
                    OnMappingPropertyChanged("ActStartTime", oldValue, this._actStartTime);				
				}
			}
		}
		
		[ColumnMapping(Name = "ActEndTime")]
		public DateTime? ActEndTime
		{
			get
			{
				return this._actEndTime;
			}
			set
			{			    
				object oldValue = this._actEndTime;
				// Nothing here relates ActEndTime to ActStartTime, so the two can be set in either
				// order and any pair of values is accepted.
				this._actEndTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ActEndTime", oldValue, this._actEndTime);				
                    OnMappingPropertyChanged("ActEndTime", oldValue, this._actEndTime);				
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
				// For bool? null, false and true are three distinct states: null to false and true
				// to false fire events, false to false does not, and null to null still does
				// through the null check.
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
				// Remarks goes through SubStr with limit 100.
				this._remarks = value.SubStr(100);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Remarks", oldValue, this._remarks);				
                    OnMappingPropertyChanged("Remarks", oldValue, this._remarks);				
				}
			}
		}
		
		[ColumnMapping(Name = "ActivateNum")]
		public int? ActivateNum
		{
			get
			{
				return this._activateNum;
			}
			set
			{			    
				object oldValue = this._activateNum;
				// Example: ActivateNum from null to 0: value is not null, 0.Equals(null) is false,
				// so both events fire with old null and new 0.
				this._activateNum = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ActivateNum", oldValue, this._activateNum);				
                    OnMappingPropertyChanged("ActivateNum", oldValue, this._activateNum);				
				}
			}
		}
		
		[ColumnMapping(Name = "UserNum")]
		public int? UserNum
		{
			get
			{
				return this._userNum;
			}
			set
			{			    
				object oldValue = this._userNum;
				this._userNum = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UserNum", oldValue, this._userNum);				
                    OnMappingPropertyChanged("UserNum", oldValue, this._userNum);				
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
				// Same ticks-only equality as ActStartTime; a value differing only in Kind is
				// stored silently.
				this._createTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);				
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);				
				}
			}
		}
		
		[ColumnMapping(Name = "ValidDay")]
		public int? ValidDay
		{
			get
			{
				return this._validDay;
			}
			set
			{			    
				object oldValue = this._validDay;
				// ValidDay is stored exactly as given; this setter applies no range check, so zero
				// or negative counts pass through.
				this._validDay = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ValidDay", oldValue, this._validDay);				
                    OnMappingPropertyChanged("ValidDay", oldValue, this._validDay);				
				}
			}
		}
		
		[ColumnMapping(Name = "IsOverlay")]
		public bool? IsOverlay
		{
			get
			{
				return this._isOverlay;
			}
			set
			{			    
				object oldValue = this._isOverlay;
				this._isOverlay = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsOverlay", oldValue, this._isOverlay);				
                    OnMappingPropertyChanged("IsOverlay", oldValue, this._isOverlay);				
				}
			}
		}
		
		[ColumnMapping(Name = "UseCondition")]
		public int? UseCondition
		{
			get
			{
				return this._useCondition;
			}
			set
			{			    
				object oldValue = this._useCondition;
				// Stored as a plain number; the setter does not interpret or restrict UseCondition
				// values.
				this._useCondition = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UseCondition", oldValue, this._useCondition);				
                    OnMappingPropertyChanged("UseCondition", oldValue, this._useCondition);				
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
				this._deleteTime = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);				
				}
			}
		}
		
		[ColumnMapping(Name = "WeightConditionID")]
		public int? WeightConditionID
		{
			get
			{
				return this._weightConditionID;
			}
			set
			{			    
				object oldValue = this._weightConditionID;
				// Holds a number with the same name as the key of Mar_CouponKGCondition; the
				// setter only stores it and does not look up any such row.
				this._weightConditionID = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WeightConditionID", oldValue, this._weightConditionID);				
                    OnMappingPropertyChanged("WeightConditionID", oldValue, this._weightConditionID);				
				}
			}
		}
		
		[ColumnMapping(Name = "ConditionFlag")]
		public int? ConditionFlag
		{
			get
			{
				return this._conditionFlag;
			}
			set
			{			    
				object oldValue = this._conditionFlag;
				// ConditionFlag is an int?, so unlike the bool? flags any integer, not just two
				// states, counts as a distinct value here.
				this._conditionFlag = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ConditionFlag", oldValue, this._conditionFlag);				
                    OnMappingPropertyChanged("ConditionFlag", oldValue, this._conditionFlag);				
				}
			}
		}
		
		[ColumnMapping(Name = "LimitActivateNum")]
		public int? LimitActivateNum
		{
			get
			{
				return this._limitActivateNum;
			}
			set
			{			    
				object oldValue = this._limitActivateNum;
				// LimitActivateNum is not compared with ActivateNum or Number in this setter; each
				// count is stored independently.
				this._limitActivateNum = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LimitActivateNum", oldValue, this._limitActivateNum);				
                    OnMappingPropertyChanged("LimitActivateNum", oldValue, this._limitActivateNum);				
				}
			}
		}
		
		[ColumnMapping(Name = "CouponType")]
		public int? CouponType
		{
			get
			{
				return this._couponType;
			}
			set
			{			    
				object oldValue = this._couponType;
				this._couponType = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CouponType", oldValue, this._couponType);				
                    OnMappingPropertyChanged("CouponType", oldValue, this._couponType);				
				}
			}
		}
		
		[ColumnMapping(Name = "MarCouponMstId")]
		public int? MarCouponMstId
		{
			get
			{
				return this._marCouponMstId;
			}
			set
			{			    
				object oldValue = this._marCouponMstId;
				this._marCouponMstId = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("MarCouponMstId", oldValue, this._marCouponMstId);				
                    OnMappingPropertyChanged("MarCouponMstId", oldValue, this._marCouponMstId);				
				}
			}
		}
		
		[ColumnMapping(Name = "ForNewUser")]
		public bool? ForNewUser
		{
			get
			{
				return this._forNewUser;
			}
			set
			{			    
				object oldValue = this._forNewUser;
				// ForNewUser and ForOldUser are separate bool? columns; setting one does not
				// change the other, so both may be true, false or null together.
				this._forNewUser = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForNewUser", oldValue, this._forNewUser);				
                    OnMappingPropertyChanged("ForNewUser", oldValue, this._forNewUser);				
				}
			}
		}
		
		[ColumnMapping(Name = "LabelInfo")]
		public string LabelInfo
		{
			get
			{
				return this._labelInfo;
			}
			set
			{			    
				object oldValue = this._labelInfo;
				// LabelInfo has the largest SubStr limit in this class, 1000.
				this._labelInfo = value.SubStr(1000);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LabelInfo", oldValue, this._labelInfo);				
                    OnMappingPropertyChanged("LabelInfo", oldValue, this._labelInfo);				
				}
			}
		}
		
		[ColumnMapping(Name = "ForOldUser")]
		public bool? ForOldUser
		{
			get
			{
				return this._forOldUser;
			}
			set
			{			    
				object oldValue = this._forOldUser;
				this._forOldUser = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForOldUser", oldValue, this._forOldUser);				
                    OnMappingPropertyChanged("ForOldUser", oldValue, this._forOldUser);				
				}
			}
		}
		
		[ColumnMapping(Name = "DiscountId")]
		public int? DiscountId
		{
			get
			{
				return this._discountId;
			}
			set
			{			    
				object oldValue = this._discountId;
				this._discountId = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DiscountId", oldValue, this._discountId);				
                    OnMappingPropertyChanged("DiscountId", oldValue, this._discountId);				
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
				// RuleGuid uses SubStr limit 50, the same limit as Mar_CouponeWHconfig.RuleGuid,
				// so one value set on both entities is cut by the same rule.
				this._ruleGuid = value.SubStr(50);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RuleGuid", oldValue, this._ruleGuid);				
                    OnMappingPropertyChanged("RuleGuid", oldValue, this._ruleGuid);				
				}
			}
		}
		
		[ColumnMapping(Name = "UsedCategory")]
		public string UsedCategory
		{
			get
			{
				return this._usedCategory;
			}
			set
			{			    
				object oldValue = this._usedCategory;
				// UsedCategory goes through SubStr with limit 30.
				this._usedCategory = value.SubStr(30);
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UsedCategory", oldValue, this._usedCategory);				
                    OnMappingPropertyChanged("UsedCategory", oldValue, this._usedCategory);				
				}
			}
		}
		
		[ColumnMapping(Name = "SpecifyStartDate")]
		public DateTime? SpecifyStartDate
		{
			get
			{
				return this._specifyStartDate;
			}
			set
			{			    
				object oldValue = this._specifyStartDate;
				// SpecifyStartDate follows the same ticks-only DateTime equality as the other date
				// columns.
				this._specifyStartDate = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SpecifyStartDate", oldValue, this._specifyStartDate);				
                    OnMappingPropertyChanged("SpecifyStartDate", oldValue, this._specifyStartDate);				
				}
			}
		}
		
		[ColumnMapping(Name = "SpecifyEndDate")]
		public DateTime? SpecifyEndDate
		{
			get
			{
				return this._specifyEndDate;
			}
			set
			{			    
				object oldValue = this._specifyEndDate;
				// SpecifyEndDate is stored without reference to SpecifyStartDate, ActStartTime or
				// ActEndTime; this class enforces no ordering among these dates.
				this._specifyEndDate = value;
				if(value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SpecifyEndDate", oldValue, this._specifyEndDate);				
                    OnMappingPropertyChanged("SpecifyEndDate", oldValue, this._specifyEndDate);				
				}
			}
		}
		
		#endregion
	}
}
