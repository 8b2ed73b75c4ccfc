/*
 * Holds one Log_PayFromBank row as a mapped entity: TableMapping binds the class to that table,
 * with PaymentID as key and a default descending order on PaymentID, and each property maps to the
 * column of the same name. Every setter follows one sequence: remember the old field value, store
 * the new one, and return early when the new value is non-null and equal to the old. Otherwise it
 * calls OnPropertyChanged and then OnMappingPropertyChanged from BaseEntity with the name, the old
 * value and the stored value. String setters store the result of SubStr with a per-column length
 * rather than the raw input. Nothing here checks codes or ranges; the status and type codes are
 * plain numbers.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Log_PayFromBank
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Log_PayFromBank", PrimaryKey = "PaymentID", DefaultOrderBy = " PaymentID Desc")]
    public class Log_PayFromBank : BaseEntity
    {
		#region Model
		/// <summary>
		/// Backing fields start at null and are written only through the setters below; every value
		/// type is nullable, so an unset column stays distinct from zero or an empty Guid.
		/// </summary>
		private Guid? _paymentID;
		private Int16? _tradingType;
		private decimal? _amount;
		private decimal? _gatewayFees;
		private string _orderNo;
		private Int16? _orderPayType;
		private string _outTradeNo;
		private Int32? _payID;
		private string _payName;
		private string _signature;
		private Int16? _statusFlag;
		private string _transactionID;
		private string _bankTransactionID;
		private string _bankReturnInfo;
		private string _bankReturnValue;
		private string _errMsg;
		private Int32? _createUser;
		private DateTime? _createTime;
		private Int16? _doWithFlag;
		private string _buyerName;
		private DateTime? _updateTime;
		private Int32? _updateUser;
		private string _dealDate;
		/// <summary>
		/// PaymentID
		/// </summary>
		[ColumnMapping(Name = "PaymentID")]
		public Guid? PaymentID
		{
            set 
			{ 
				// The old value is captured before the assignment so both change notifications can
				// report the before and after pair.
				var oldValue = _paymentID;
                _paymentID = value;
                // The field is already overwritten here, so the early return only suppresses
                // notifications. A null value never returns early: assigning null when the field
                // was already null still raises both events with (null, null), while setting the
                // Guid it already holds skips both calls.
                if (value.HasValue && value.Equals(oldValue)) return;
                // OnPropertyChanged is called before OnMappingPropertyChanged, in this and every
                // other setter of the class.
                OnPropertyChanged("PaymentID", oldValue, _paymentID);
                OnMappingPropertyChanged("PaymentID", oldValue, _paymentID); 
			}
			get => _paymentID;
		}
		/// <summary>
		/// TradingType(1供应商支付业务2客户充值业务3客户退款业务)
		/// </summary>
		[ColumnMapping( Name = "TradingType" )]
		public Int16? TradingType {
            set 
			{ 
				var oldValue = _tradingType;
                _tradingType = value;
                // value?.Equals(oldValue) yields null when value is null, and ?? false turns that
                // into false, so this form behaves like the HasValue check used elsewhere. Setting
                // 2 over 2 returns early, setting 2 over 1 raises both events with (1, 2), and
                // setting null raises them even if the field was already null.
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("TradingType", oldValue, _tradingType);
                OnMappingPropertyChanged("TradingType", oldValue, _tradingType); 
			}
			get => _tradingType;
		}
		/// <summary>
		/// Amount
		/// </summary>
		[ColumnMapping(Name = "Amount")]
		public decimal? Amount
		{
            set 
			{ 
				var oldValue = _amount;
                _amount = value;
                // Decimal equality ignores trailing zeros: assigning 10.00 when the field holds 10
                // overwrites the field with 10.00 but returns early, so no event reports the
                // change of scale.
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("Amount", oldValue, _amount);
                OnMappingPropertyChanged("Amount", oldValue, _amount); 
			}
			get => _amount;
		}
		/// <summary>
		/// GatewayFees
		/// </summary>
		[ColumnMapping(Name = "GatewayFees")]
		public decimal? GatewayFees
		{
            set 
			{ 
				var oldValue = _gatewayFees;
                _gatewayFees = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("GatewayFees", oldValue, _gatewayFees);
                OnMappingPropertyChanged("GatewayFees", oldValue, _gatewayFees); 
			}
			get => _gatewayFees;
		}
		/// <summary>
		/// OrderNo
		/// </summary>
		[ColumnMapping( Name = "OrderNo" )]
		public string OrderNo {
            set 
			{ 
				var oldValue = _orderNo;
                // The stored text is whatever SubStr(36) returns for the input, not the raw value,
                // and the getter hands back that stored result.
                _orderNo = value.SubStr(36);
                // The comparison uses the raw input against the previously stored SubStr result,
                // so if SubStr returns something different from its input, assigning the same
                // input again still raises both events. A null input never returns early, and
                // string Equals is ordinal and case-sensitive, so "ab" over "AB" raises the
                // events.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("OrderNo", oldValue, _orderNo);
                OnMappingPropertyChanged("OrderNo", oldValue, _orderNo); 
			}
			get => _orderNo;
		}
		/// <summary>
		/// OrderPayType(充值1支付宝支付;2微信支付）提现(1微信提现;2手工提现)
		/// </summary>
		[ColumnMapping( Name = "OrderPayType" )]
		public Int16? OrderPayType {
            set 
			{ 
				var oldValue = _orderPayType;
                _orderPayType = value;
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("OrderPayType", oldValue, _orderPayType);
                OnMappingPropertyChanged("OrderPayType", oldValue, _orderPayType); 
			}
			get => _orderPayType;
		}
		/// <summary>
		/// OutTradeNo
		/// </summary>
		[ColumnMapping( Name = "OutTradeNo" )]
		public string OutTradeNo {
            set 
			{ 
				var oldValue = _outTradeNo;
                // OutTradeNo passes 20 to SubStr, a smaller length than the 36 used for OrderNo;
                // changing either number changes what is stored and therefore what the next set
                // compares against.
                _outTradeNo = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("OutTradeNo", oldValue, _outTradeNo);
                OnMappingPropertyChanged("OutTradeNo", oldValue, _outTradeNo); 
			}
			get => _outTradeNo;
		}
		/// <summary>
		/// PayID(1支付宝;2微信;3工商银行)
		/// </summary>
		[ColumnMapping( Name = "PayID" )]
		public Int32? PayID {
            set 
			{ 
				var oldValue = _payID;
                _payID = value;
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("PayID", oldValue, _payID);
                OnMappingPropertyChanged("PayID", oldValue, _payID); 
			}
			get => _payID;
		}
		/// <summary>
		/// PayName
		/// </summary>
		[ColumnMapping( Name = "PayName" )]
		public string PayName {
            set 
			{ 
				var oldValue = _payName;
                _payName = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PayName", oldValue, _payName);
                OnMappingPropertyChanged("PayName", oldValue, _payName); 
			}
			get => _payName;
		}
		/// <summary>
		/// Signature
		/// </summary>
		[ColumnMapping( Name = "Signature" )]
		public string Signature {
            set 
			{ 
				var oldValue = _signature;
                _signature = value.SubStr(200);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("Signature", oldValue, _signature);
                OnMappingPropertyChanged("Signature", oldValue, _signature); 
			}
			get => _signature;
		}
		/// <summary>
		/// StatusFlag(0待付款;1通知成功未处理;2通知失败未处理;3已处理完成)
		/// </summary>
		[ColumnMapping( Name = "StatusFlag" )]
		public Int16? StatusFlag {
            set 
			{ 
				var oldValue = _statusFlag;
                _statusFlag = value;
                // StatusFlag accepts any Int16, and the codes listed in its summary are not
                // enforced here, so moving from 3 back to 0 raises the events like any other
                // change.
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag); 
			}
			get => _statusFlag;
		}
		/// <summary>
		/// TransactionID(异步通知支付结果-支付宝交易号txnID;微信商户订单号transaction_id)
		/// </summary>
		[ColumnMapping( Name = "TransactionID" )]
		public string TransactionID {
            set 
			{ 
				var oldValue = _transactionID;
                _transactionID = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("TransactionID", oldValue, _transactionID);
                OnMappingPropertyChanged("TransactionID", oldValue, _transactionID); 
			}
			get => _transactionID;
		}
		/// <summary>
		/// BankTransactionID
		/// </summary>
		[ColumnMapping( Name = "BankTransactionID" )]
		public string BankTransactionID {
            set 
			{ 
				var oldValue = _bankTransactionID;
                _bankTransactionID = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("BankTransactionID", oldValue, _bankTransactionID);
                OnMappingPropertyChanged("BankTransactionID", oldValue, _bankTransactionID); 
			}
			get => _bankTransactionID;
		}
		/// <summary>
		/// BankReturnInfo
		/// </summary>
		[ColumnMapping( Name = "BankReturnInfo" )]
		public string BankReturnInfo {
            set 
			{ 
				var oldValue = _bankReturnInfo;
                _bankReturnInfo = value.SubStr(500);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("BankReturnInfo", oldValue, _bankReturnInfo);
                OnMappingPropertyChanged("BankReturnInfo", oldValue, _bankReturnInfo); 
			}
			get => _bankReturnInfo;
		}
		/// <summary>
		/// BankReturnValue
		/// </summary>
		[ColumnMapping( Name = "BankReturnValue" )]
		public string BankReturnValue {
            set 
			{ 
				var oldValue = _bankReturnValue;
                _bankReturnValue = value.SubStr(200);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("BankReturnValue", oldValue, _bankReturnValue);
                OnMappingPropertyChanged("BankReturnValue", oldValue, _bankReturnValue); 
			}
			get => _bankReturnValue;
		}
		/// <summary>
		/// ErrMsg
		/// </summary>
		[ColumnMapping( Name = "ErrMsg" )]
		public string ErrMsg {
            set 
			{ 
				var oldValue = _errMsg;
                // ErrMsg passes the largest length in this class, 5000, to SubStr; the ErrMsg
                // setter of Log_PayToBank uses 1000.
                _errMsg = value.SubStr(5000);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ErrMsg", oldValue, _errMsg);
                OnMappingPropertyChanged("ErrMsg", oldValue, _errMsg); 
			}
			get => _errMsg;
		}
		/// <summary>
		/// CreateUser
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public Int32? CreateUser
		{
            set 
			{ 
				var oldValue = _createUser;
                _createUser = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateUser", oldValue, _createUser);
                OnMappingPropertyChanged("CreateUser", oldValue, _createUser); 
			}
			get => _createUser;
		}
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
            set 
			{ 
				var oldValue = _createTime;
                _createTime = value;
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and returns early without notifications, although
                // the field now holds the new value.
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime); 
			}
			get => _createTime;
		}
		/// <summary>
		/// DoWithFlag
		/// </summary>
		[ColumnMapping( Name = "DoWithFlag" )]
		public Int16? DoWithFlag {
            set 
			{ 
				var oldValue = _doWithFlag;
                _doWithFlag = value;
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("DoWithFlag", oldValue, _doWithFlag);
                OnMappingPropertyChanged("DoWithFlag", oldValue, _doWithFlag); 
			}
			get => _doWithFlag;
		}
		/// <summary>
		/// 买家姓名
		/// </summary>
		[ColumnMapping( Name = "BuyerName" )]
		public string BuyerName {
            set 
			{ 
				var oldValue = _buyerName;
                _buyerName = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("BuyerName", oldValue, _buyerName);
                OnMappingPropertyChanged("BuyerName", oldValue, _buyerName); 
			}
			get => _buyerName;
		}
		/// <summary>
		/// UpdateTime
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
            set 
			{ 
				var oldValue = _updateTime;
                _updateTime = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime); 
			}
			get => _updateTime;
		}
		/// <summary>
		/// UpdateUser
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public Int32? UpdateUser
		{
            set 
			{ 
				var oldValue = _updateUser;
                _updateUser = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser); 
			}
			get => _updateUser;
		}
		/// <summary>
		/// DealDate
		/// </summary>
		[ColumnMapping( Name = "DealDate" )]
		public string DealDate {
            set 
			{ 
				var oldValue = _dealDate;
                // DealDate is kept as text passed through SubStr(20), not as a DateTime, so no
                // date parsing or validation happens in this setter.
                _dealDate = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DealDate", oldValue, _dealDate);
                OnMappingPropertyChanged("DealDate", oldValue, _dealDate); 
			}
			get => _dealDate;
		}
		#endregion Model
    }
}
