/*
 * Holds one row of the Fin_OrderPayNew table, with its order-pay and order codes, pay fields,
 * amount columns, coupon codes, currency and settlement values, Ip and IpAll, bank name and
 * create/delete audit columns. A setter stores the value first, passing string columns through
 * SubStr with per-column limits of 20, 50 or 200. It then reports the change to the BaseEntity
 * base class through OnPropertyChanged and, for every column except Id, OnMappingPropertyChanged,
 * giving the old and stored values. A change counts when the new value is null or not equal to the
 * old one. No setter reads or validates another column, so Amount is not computed from the other
 * amounts and holds whatever was assigned.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;
namespace Beyond.Entity.DBEntity {
    /// <summary>
    /// 实体类 Fin_OrderPayNew
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Fin_OrderPayNew", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Fin_OrderPayNew : BaseEntity {
			#region Model

		/// <summary>
		/// All fields start as null; _orderPayGUID is a nullable Guid, so no GUID is generated here
		/// and it stays null until a caller assigns one.
		/// </summary>
		private int? _id;
        private string _orderPayCode;
        private Guid? _orderPayGUID;
        private string _orderCode;
        private int? _payID;
        private string _payName;
        private decimal? _originalAmount;
        private decimal? _discountAmount;
        private decimal? _couponAmount;
        private decimal? _amount;
        private int? _payFlag;
        private DateTime? _payTime;
        private string _couponCode;
        private decimal? _currencyRate;
        private string _ip;
        private string _ipAll;
        private string _bankName;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private int? _currencyID;
        private int? _costsType;
        private int? _settlementCurrencyId;
        private decimal? _settlementRate;
        private decimal? _settlementAmount;
        private string _disCouponCode;
        private int? _productChannelId;
    
    /// <summary>
    /// Id has AutoIncrement set on its ColumnMapping, yet its setter still accepts any value and
    /// compares it like the other columns, only without the mapping call.
    /// </summary>
    [ColumnMapping(Name="Id", AutoIncrement=true)]
    public int? Id {
        get{return _id;}
        set{ 
			// Capturing the old value before assignment is what lets the notification report both
			// sides of the change.
			var temp = _id;
        	_id = value;
			// Assigning 7 over 7 is silent, 7 over null or null over 7 notifies, and assigning
			// null notifies even when the field is already null.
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
        	// OrderPayCode goes through the same SubStr(20) call as the OrderPayCode column of
        	// Fin_OrderPayDetailNew, so a code assigned to both entities is limited the same way.
        	_orderPayCode = value.SubStr(20);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("OrderPayCode", temp, _orderPayCode); 
				OnMappingPropertyChanged("OrderPayCode", temp, _orderPayCode);			
			}
        }
    }    
    [ColumnMapping(Name="OrderPayGUID")]
    public Guid? OrderPayGUID {
        get{return _orderPayGUID;}
        set{ 
			var temp = _orderPayGUID;
        	_orderPayGUID = value;
			// Guid equality compares the whole 128-bit value, so only a different GUID, or null,
			// triggers the notifications.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("OrderPayGUID", temp, _orderPayGUID); 
				OnMappingPropertyChanged("OrderPayGUID", temp, _orderPayGUID);			
			}
        }
    }    
    [ColumnMapping(Name="OrderCode")]
    public string OrderCode {
        get{return _orderCode;}
        set{ 
			var temp = _orderCode;
        	// OrderCode shares the 20 limit with OrderPayCode; each is stored through its own
        	// SubStr call and compared independently.
        	_orderCode = value.SubStr(20);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("OrderCode", temp, _orderCode); 
				OnMappingPropertyChanged("OrderCode", temp, _orderCode);			
			}
        }
    }    
    [ColumnMapping(Name="PayID")]
    public int? PayID {
        get{return _payID;}
        set{ 
			var temp = _payID;
        	_payID = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("PayID", temp, _payID); 
				OnMappingPropertyChanged("PayID", temp, _payID);			
			}
        }
    }    
    [ColumnMapping(Name="PayName")]
    public string PayName {
        get{return _payName;}
        set{ 
			var temp = _payName;
        	// PayName has the largest SubStr limit on this entity, 200, against 20 and 50 for the
        	// other string columns.
        	_payName = value.SubStr(200);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("PayName", temp, _payName); 
				OnMappingPropertyChanged("PayName", temp, _payName);			
			}
        }
    }    
    [ColumnMapping(Name="OriginalAmount")]
    public decimal? OriginalAmount {
        get{return _originalAmount;}
        set{ 
			var temp = _originalAmount;
        	// OriginalAmount, DiscountAmount, CouponAmount and Amount are stored independently;
        	// none of these setters adjusts the others, so any relation among them is up to the
        	// code that assigns them.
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
			// Decimal comparison ignores trailing zeros, so replacing 10.5 with 10.50 updates the
			// field without any notification.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DiscountAmount", temp, _discountAmount); 
				OnMappingPropertyChanged("DiscountAmount", temp, _discountAmount);			
			}
        }
    }    
    [ColumnMapping(Name="CouponAmount")]
    public decimal? CouponAmount {
        get{return _couponAmount;}
        set{ 
			var temp = _couponAmount;
        	_couponAmount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CouponAmount", temp, _couponAmount); 
				OnMappingPropertyChanged("CouponAmount", temp, _couponAmount);			
			}
        }
    }    
    [ColumnMapping(Name="Amount")]
    public decimal? Amount {
        get{return _amount;}
        set{ 
			var temp = _amount;
        	_amount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("Amount", temp, _amount); 
				OnMappingPropertyChanged("Amount", temp, _amount);			
			}
        }
    }    
    [ColumnMapping(Name="PayFlag")]
    public int? PayFlag {
        get{return _payFlag;}
        set{ 
			var temp = _payFlag;
        	_payFlag = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("PayFlag", temp, _payFlag); 
				OnMappingPropertyChanged("PayFlag", temp, _payFlag);			
			}
        }
    }    
    [ColumnMapping(Name="PayTime")]
    public DateTime? PayTime {
        get{return _payTime;}
        set{ 
			var temp = _payTime;
        	_payTime = value;
			// PayTime is compared by ticks, so a value with the same ticks but a different
			// DateTimeKind is stored without notification.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("PayTime", temp, _payTime); 
				OnMappingPropertyChanged("PayTime", temp, _payTime);			
			}
        }
    }    
    [ColumnMapping(Name="CouponCode")]
    public string CouponCode {
        get{return _couponCode;}
        set{ 
			var temp = _couponCode;
        	// CouponCode and DisCouponCode are separate columns with the same SubStr(50) limit;
        	// setting one never touches the other.
        	_couponCode = value.SubStr(50);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("CouponCode", temp, _couponCode); 
				OnMappingPropertyChanged("CouponCode", temp, _couponCode);			
			}
        }
    }    
    [ColumnMapping(Name="CurrencyRate")]
    public decimal? CurrencyRate {
        get{return _currencyRate;}
        set{ 
			var temp = _currencyRate;
        	_currencyRate = value;
			// CurrencyRate is a stored decimal only; nothing in this class multiplies it into any
			// amount.
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CurrencyRate", temp, _currencyRate); 
				OnMappingPropertyChanged("CurrencyRate", temp, _currencyRate);			
			}
        }
    }    
    [ColumnMapping(Name="Ip")]
    public string Ip {
        get{return _ip;}
        set{ 
			var temp = _ip;
        	// Ip and IpAll each go through SubStr(50) and are set independently; nothing here
        	// parses or checks the address text.
        	_ip = value.SubStr(50);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("Ip", temp, _ip); 
				OnMappingPropertyChanged("Ip", temp, _ip);			
			}
        }
    }    
    [ColumnMapping(Name="IpAll")]
    public string IpAll {
        get{return _ipAll;}
        set{ 
			var temp = _ipAll;
        	_ipAll = value.SubStr(50);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("IpAll", temp, _ipAll); 
				OnMappingPropertyChanged("IpAll", temp, _ipAll);			
			}
        }
    }    
    [ColumnMapping(Name="BankName")]
    public string BankName {
        get{return _bankName;}
        set{ 
			var temp = _bankName;
        	// An empty BankName is a non-null value, so it is compared with Equals like any other
        	// string: assigning an empty string over an empty string stays silent.
        	_bankName = value.SubStr(50);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("BankName", temp, _bankName); 
				OnMappingPropertyChanged("BankName", temp, _bankName);			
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
				// Every non-Id column calls OnMappingPropertyChanged right after
				// OnPropertyChanged, using a column name that matches its ColumnMapping Name.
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
        	// DeleteUser and DeleteTime are separate nullable columns; setting one does not fill
        	// in the other.
        	_deleteTime = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("DeleteTime", temp, _deleteTime); 
				OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);			
			}
        }
    }    
    [ColumnMapping(Name="CurrencyID")]
    public int? CurrencyID {
        get{return _currencyID;}
        set{ 
			var temp = _currencyID;
        	_currencyID = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CurrencyID", temp, _currencyID); 
				OnMappingPropertyChanged("CurrencyID", temp, _currencyID);			
			}
        }
    }    
    [ColumnMapping(Name="CostsType")]
    public int? CostsType {
        get{return _costsType;}
        set{ 
			var temp = _costsType;
        	_costsType = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("CostsType", temp, _costsType); 
				OnMappingPropertyChanged("CostsType", temp, _costsType);			
			}
        }
    }    
    [ColumnMapping(Name="SettlementCurrencyId")]
    public int? SettlementCurrencyId {
        get{return _settlementCurrencyId;}
        set{ 
			var temp = _settlementCurrencyId;
        	// SettlementCurrencyId, SettlementRate and SettlementAmount sit alongside CurrencyID
        	// and CurrencyRate, and this class performs no conversion between them.
        	_settlementCurrencyId = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("SettlementCurrencyId", temp, _settlementCurrencyId); 
				OnMappingPropertyChanged("SettlementCurrencyId", temp, _settlementCurrencyId);			
			}
        }
    }    
    [ColumnMapping(Name="SettlementRate")]
    public decimal? SettlementRate {
        get{return _settlementRate;}
        set{ 
			var temp = _settlementRate;
        	_settlementRate = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("SettlementRate", temp, _settlementRate); 
				OnMappingPropertyChanged("SettlementRate", temp, _settlementRate);			
			}
        }
    }    
    [ColumnMapping(Name="SettlementAmount")]
    public decimal? SettlementAmount {
        get{return _settlementAmount;}
        set{ 
			var temp = _settlementAmount;
        	// SettlementAmount is not derived from SettlementRate or any amount column; it holds
        	// only what is assigned.
        	_settlementAmount = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("SettlementAmount", temp, _settlementAmount); 
				OnMappingPropertyChanged("SettlementAmount", temp, _settlementAmount);			
			}
        }
    }    
    [ColumnMapping(Name="DisCouponCode")]
    public string DisCouponCode {
        get{return _disCouponCode;}
        set{ 
			var temp = _disCouponCode;
        	_disCouponCode = value.SubStr(50);
			if(value == null || !value.Equals(temp))
			{
			
				OnPropertyChanged("DisCouponCode", temp, _disCouponCode); 
				OnMappingPropertyChanged("DisCouponCode", temp, _disCouponCode);			
			}
        }
    }    
    [ColumnMapping(Name="ProductChannelId")]
    public int? ProductChannelId {
        get{return _productChannelId;}
        set{ 
			var temp = _productChannelId;
        	// Like every other column, clearing ProductChannelId to null always raises both
        	// notifications, whatever the field held before.
        	_productChannelId = value;
			if(!value.HasValue || !value.Equals(temp))
			{
			
				OnPropertyChanged("ProductChannelId", temp, _productChannelId); 
				OnMappingPropertyChanged("ProductChannelId", temp, _productChannelId);			
			}
        }
    }
	#endregion
	}
}
