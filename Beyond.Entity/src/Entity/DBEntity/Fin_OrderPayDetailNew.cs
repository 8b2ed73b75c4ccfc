/*
 * Holds one row of the Fin_OrderPayDetailNew table as a mutable object that reports each effective
 * column change to the BaseEntity base class. Every setter works in the same order. It reads the
 * old field into a local and stores the new value, with string columns first passing through
 * SubStr with a per-column limit. Then, if the new value is null or differs from the old one, it
 * calls OnPropertyChanged and, for all columns except Id, OnMappingPropertyChanged, passing the
 * column name, the old value and the stored value. No setter reads another column, so properties
 * can be assigned in any order.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;
namespace Beyond.Entity.DBEntity {
    /// <summary>
    /// 实体类 Fin_OrderPayDetailNew
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Fin_OrderPayDetailNew", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Fin_OrderPayDetailNew : BaseEntity {
			#region Model

		/// <summary>
		/// Every backing field is nullable and starts as null, so a column that was never assigned
		/// can be told apart from one set to zero or an empty string.
		/// </summary>
		private int? _id;
        private string _orderPayCode;
        private int? _discountID;
        private decimal? _discount;
        private int? _freightKindID;
        private decimal? _originalAmount;
        private decimal? _discountAmount;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private decimal? _ratedAmount;
        private int? _ratedId;
        private string _ratedRemark;
        private int? _freeOrderRecordId;
        private decimal? _rushProductRate;
    
    /// <summary>
    /// The TableMapping names Id as the primary key and the default descending sort column; its
    /// setter accepts and stores any value, including null, without checks.
    /// </summary>
    [ColumnMapping(Name="Id", AutoIncrement=true)]
    public int? Id {
        get{return _id;}
        set{ 
			// The old value must be captured before the field is overwritten, because it is passed
			// to the notification as the previous value.
			var temp = _id;
        	_id = value;
			// A change is reported when the new value is null or Equals returns false: null to 5
			// and 5 to null notify, 5 to 5 does not, and null to null still notifies because a
			// missing value always passes the first test.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("Id", temp, _id); 
			}
        }
    }    
    [ColumnMapping(Name="OrderPayCode")]
    public string OrderPayCode {
        get{return _orderPayCode;}
        set{ 
			var temp = _orderPayCode;
        	// The field keeps what SubStr(20) returns, so the getter returns that result rather
        	// than the assigned string; the check below compares the incoming value, not this
        	// stored result, with the old field.
        	_orderPayCode = value.SubStr(20);
			// For strings the comparison is string.Equals, which is ordinal and case-sensitive:
			// changing "ab" to "AB" notifies, and assigning null notifies every time.
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("OrderPayCode", temp, _orderPayCode); 
				// The mapping notification follows the property notification and receives the same
				// column name, old value and stored value.
				OnMappingPropertyChanged("OrderPayCode", temp, _orderPayCode);			
			}
        }
    }    
    [ColumnMapping(Name="DiscountID")]
    public int? DiscountID {
        get{return _discountID;}
        set{ 
			var temp = _discountID;
        	_discountID = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DiscountID", temp, _discountID); 
				OnMappingPropertyChanged("DiscountID", temp, _discountID);			
			}
        }
    }    
    [ColumnMapping(Name="Discount")]
    public decimal? Discount {
        get{return _discount;}
        set{ 
			var temp = _discount;
        	_discount = value;
			// Decimal equality ignores scale, so replacing 1.0 with 1.00 stores the new value but
			// raises no notification.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("Discount", temp, _discount); 
				OnMappingPropertyChanged("Discount", temp, _discount);			
			}
        }
    }    
    [ColumnMapping(Name="FreightKindID")]
    public int? FreightKindID {
        get{return _freightKindID;}
        set{ 
			var temp = _freightKindID;
        	_freightKindID = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("FreightKindID", temp, _freightKindID); 
				OnMappingPropertyChanged("FreightKindID", temp, _freightKindID);			
			}
        }
    }    
    [ColumnMapping(Name="OriginalAmount")]
    public decimal? OriginalAmount {
        get{return _originalAmount;}
        set{ 
			var temp = _originalAmount;
        	_originalAmount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("OriginalAmount", temp, _originalAmount); 
				OnMappingPropertyChanged("OriginalAmount", temp, _originalAmount);			
			}
        }
    }    
    [ColumnMapping(Name="DiscountAmount")]
    public decimal? DiscountAmount {
        get{return _discountAmount;}
        set{ 
			var temp = _discountAmount;
        	_discountAmount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DiscountAmount", temp, _discountAmount); 
				OnMappingPropertyChanged("DiscountAmount", temp, _discountAmount);			
			}
        }
    }    
    [ColumnMapping(Name="CreateUser")]
    public int? CreateUser {
        get{return _createUser;}
        set{ 
			var temp = _createUser;
        	_createUser = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CreateUser", temp, _createUser); 
				OnMappingPropertyChanged("CreateUser", temp, _createUser);			
			}
        }
    }    
    [ColumnMapping(Name="CreateTime")]
    public DateTime? CreateTime {
        get{return _createTime;}
        set{ 
			var temp = _createTime;
        	_createTime = value;
			// DateTime equality compares ticks only, so assigning the same instant with a
			// different Kind updates the field without any notification.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CreateTime", temp, _createTime); 
				OnMappingPropertyChanged("CreateTime", temp, _createTime);			
			}
        }
    }    
    [ColumnMapping(Name="DeleteUser")]
    public int? DeleteUser {
        get{return _deleteUser;}
        set{ 
			var temp = _deleteUser;
        	_deleteUser = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DeleteUser", temp, _deleteUser); 
				OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);			
			}
        }
    }    
    [ColumnMapping(Name="DeleteTime")]
    public DateTime? DeleteTime {
        get{return _deleteTime;}
        set{ 
			var temp = _deleteTime;
        	_deleteTime = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DeleteTime", temp, _deleteTime); 
				OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);			
			}
        }
    }    
    [ColumnMapping(Name="RatedAmount")]
    public decimal? RatedAmount {
        get{return _ratedAmount;}
        set{ 
			var temp = _ratedAmount;
        	_ratedAmount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("RatedAmount", temp, _ratedAmount); 
				OnMappingPropertyChanged("RatedAmount", temp, _ratedAmount);			
			}
        }
    }    
    [ColumnMapping(Name="RatedId")]
    public int? RatedId {
        get{return _ratedId;}
        set{ 
			var temp = _ratedId;
        	_ratedId = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("RatedId", temp, _ratedId); 
				OnMappingPropertyChanged("RatedId", temp, _ratedId);			
			}
        }
    }    
    [ColumnMapping(Name="RatedRemark")]
    public string RatedRemark {
        get{return _ratedRemark;}
        set{ 
			var temp = _ratedRemark;
        	// RatedRemark is stored through SubStr(500), the widest limit on this entity; the only
        	// other string column, OrderPayCode, uses 20.
        	_ratedRemark = value.SubStr(500);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("RatedRemark", temp, _ratedRemark); 
				OnMappingPropertyChanged("RatedRemark", temp, _ratedRemark);			
			}
        }
    }    
    [ColumnMapping(Name="FreeOrderRecordId")]
    public int? FreeOrderRecordId {
        get{return _freeOrderRecordId;}
        set{ 
			var temp = _freeOrderRecordId;
        	_freeOrderRecordId = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("FreeOrderRecordId", temp, _freeOrderRecordId); 
				OnMappingPropertyChanged("FreeOrderRecordId", temp, _freeOrderRecordId);			
			}
        }
    }    
    [ColumnMapping(Name="RushProductRate")]
    public decimal? RushProductRate {
        get{return _rushProductRate;}
        set{ 
			var temp = _rushProductRate;
        	_rushProductRate = value;
			// Rate columns such as this one follow the same decimal rule as the amounts: a value
			// that is numerically equal but differs only in trailing zeros does not count as a
			// change.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("RushProductRate", temp, _rushProductRate); 
				OnMappingPropertyChanged("RushProductRate", temp, _rushProductRate);			
			}
        }
    }
	#endregion
	}
}
