/*
 * Holds one Log_PayToBank row as a mapped entity, keyed by an auto-increment PaymentID and ordered
 * by PaymentID descending by default. Its setters follow the same sequence as Log_PayFromBank:
 * keep the old value, store the new one (string inputs through SubStr with a per-column length),
 * return early when a non-null value equals the old one, and otherwise notify BaseEntity.
 * PaymentID is the one property that calls only OnPropertyChanged; every other setter also calls
 * OnMappingPropertyChanged afterwards.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Log_PayToBank
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Log_PayToBank", PrimaryKey = "PaymentID", DefaultOrderBy = " PaymentID Desc")]
    public class Log_PayToBank : BaseEntity
    {
		#region Model
		/// <summary>
		/// The key is Int32? here, unlike the Guid? key of Log_PayFromBank, and ColumnMapping marks
		/// it AutoIncrement; it stays null on a new instance until something assigns it.
		/// </summary>
		private Int32? _paymentID;
		private decimal? _amount;
		private string _orderNo;
		private Int16? _orderType;
		private Int32? _payID;
		private string _payName;
		private string _signature;
		private Int16? _statusFlag;
		private string _transactionID;
		private string _errMsg;
		private Int32? _createUser;
		private DateTime? _createTime;
		private DateTime? _updateTime;
		private string _userCode;
		private string _requestParam;
		private decimal? _gatewayFees;
		private string _outTradeNo;
		/// <summary>
		/// PaymentID
		/// </summary>
		[ColumnMapping(Name = "PaymentID", AutoIncrement = true)]
		public Int32? PaymentID
		{
            set 
			{ 
				var oldValue = _paymentID;
                _paymentID = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                // Only OnPropertyChanged is raised for PaymentID, and OnMappingPropertyChanged is
                // not called, so whatever BaseEntity does in that second call does not happen for
                // this property. Setting 5 over 5 returns early; setting 5 over null raises
                // OnPropertyChanged with (null, 5).
                OnPropertyChanged("PaymentID", oldValue, _paymentID);
			}
			get => _paymentID;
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
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("Amount", oldValue, _amount);
                OnMappingPropertyChanged("Amount", oldValue, _amount); 
			}
			get => _amount;
		}
		/// <summary>
		/// OrderNo
		/// </summary>
		[ColumnMapping( Name = "OrderNo" )]
		public string OrderNo {
            set 
			{ 
				var oldValue = _orderNo;
                // OrderNo passes 36 to SubStr, as the OrderNo setter of Log_PayFromBank does. As
                // in every string setter here, the check below compares the raw input with the
                // stored result, so a null input always raises both events.
                _orderNo = value.SubStr(36);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("OrderNo", oldValue, _orderNo);
                OnMappingPropertyChanged("OrderNo", oldValue, _orderNo); 
			}
			get => _orderNo;
		}
		/// <summary>
		/// OrderType(1充值;2提现)
		/// </summary>
		[ColumnMapping( Name = "OrderType" )]
		public Int16? OrderType {
            set 
			{ 
				var oldValue = _orderType;
                _orderType = value;
                // OrderType uses the value?.Equals form: null yields false through ?? false, so
                // assigning null always notifies, while 2 over 2 returns early and 2 over 1
                // notifies with (1, 2).
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("OrderType", oldValue, _orderType);
                OnMappingPropertyChanged("OrderType", oldValue, _orderType); 
			}
			get => _orderType;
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
		/// StatusFlag(0待处理;1处理中;2已处理)
		/// </summary>
		[ColumnMapping( Name = "StatusFlag" )]
		public Int16? StatusFlag {
            set 
			{ 
				var oldValue = _statusFlag;
                _statusFlag = value;
                // The three StatusFlag codes in the summary are not checked; any Int16 is stored,
                // and a different value raises both events.
                if (value?.Equals(oldValue) ?? false) return;
                OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag); 
			}
			get => _statusFlag;
		}
		/// <summary>
		/// TransactionID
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
		/// ErrMsg
		/// </summary>
		[ColumnMapping( Name = "ErrMsg" )]
		public string ErrMsg {
            set 
			{ 
				var oldValue = _errMsg;
                // ErrMsg passes 1000 to SubStr, where the Log_PayFromBank ErrMsg passes 5000, so
                // the same message text may be stored differently in the two logs.
                _errMsg = value.SubStr(1000);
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
                // DateTime equality compares ticks only, so reassigning the same instant with a
                // different Kind returns early without notifying, although the field now holds the
                // new value.
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime); 
			}
			get => _createTime;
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
		/// UserCode
		/// </summary>
		[ColumnMapping( Name = "UserCode" )]
		public string UserCode {
            set 
			{ 
				var oldValue = _userCode;
                // UserCode has the smallest SubStr length in the file, 12.
                _userCode = value.SubStr(12);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserCode", oldValue, _userCode);
                OnMappingPropertyChanged("UserCode", oldValue, _userCode); 
			}
			get => _userCode;
		}
		/// <summary>
		/// RequestParam
		/// </summary>
		[ColumnMapping( Name = "RequestParam" )]
		public string RequestParam {
            set 
			{ 
				var oldValue = _requestParam;
                // RequestParam passes 1000 to SubStr, the same length as ErrMsg in this class.
                _requestParam = value.SubStr(1000);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("RequestParam", oldValue, _requestParam);
                OnMappingPropertyChanged("RequestParam", oldValue, _requestParam); 
			}
			get => _requestParam;
		}
		/// <summary>
		/// 网关费用
		/// </summary>
		[ColumnMapping(Name = "GatewayFees")]
		public decimal? GatewayFees
		{
            set 
			{ 
				var oldValue = _gatewayFees;
                _gatewayFees = value;
                // As with Amount, decimal equality ignores scale, so 1.50 over 1.5 replaces the
                // field but returns before any event.
                if (value.HasValue && value.Equals(oldValue)) return;
                OnPropertyChanged("GatewayFees", oldValue, _gatewayFees);
                OnMappingPropertyChanged("GatewayFees", oldValue, _gatewayFees); 
			}
			get => _gatewayFees;
		}
		/// <summary>
		/// OutTradeNo
		/// </summary>
		[ColumnMapping( Name = "OutTradeNo" )]
		public string OutTradeNo {
            set 
			{ 
				var oldValue = _outTradeNo;
                // OutTradeNo passes 20 to SubStr here too, and the early-return check below again
                // compares the raw input, not the stored result.
                _outTradeNo = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("OutTradeNo", oldValue, _outTradeNo);
                OnMappingPropertyChanged("OutTradeNo", oldValue, _outTradeNo); 
			}
			get => _outTradeNo;
		}
		#endregion Model
    }
}
