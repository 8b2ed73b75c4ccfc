/*
 * Holds one row of the TR_TBD_TradeOrderMst table as an entity. Each public property is tied to a
 * column by ColumnMapping, and the TableMapping attribute names TradeOrderID as the key and orders
 * by it descending. Every setter follows one pattern: it keeps the old field value and stores the
 * new one, with string values first passed through SubStr with a per-column limit. It returns
 * early if the incoming value is non-null and equal to the old one; otherwise it calls the
 * BaseEntity hooks OnPropertyChanged and then OnMappingPropertyChanged with the name, the old
 * value and the stored value. ID is the one setter that raises only OnPropertyChanged, and getters
 * return the stored field as is.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 淘宝单主表/// </summary>
    [Serializable]
[TableMapping(Name = "TR_TBD_TradeOrderMst", PrimaryKey = "TradeOrderID", DefaultOrderBy = " TradeOrderID Desc")]
public class TR_TBD_TradeOrderMst : BaseEntity
    {
        #region 属性
        //使用自增列,但映射属性不是主键
        /// <summary>
        /// 自增列
        /// </summary>
        private long? _iD;
        /// <summary>
        /// 淘宝交易单号
        /// </summary>		
        private long? _tradeOrderID;
         //文本属性 <summary>
        /// 淘宝交易单号
        /// </summary>		
        private string _tradeOrderIDEx;
        /// <summary>
        /// 卖家昵称
        /// </summary>		
        private string _sellerWangwangID;
        /// <summary>
        /// 买家昵称
        /// </summary>		
        private string _buyerWangwangID;
        /// <summary>
        /// 交易备注【卖家备注】
        /// </summary>		
        private string _tradeRemark;
        /// <summary>
        /// 订单生成时间
        /// </summary>		
        private DateTime? _createTime;
        /// <summary>
        /// 订单备注
        /// </summary>		
        private string _remarks;
         //货值金额 <summary>
        /// 货值金额 
        /// </summary>		
        private decimal? _tradeOrderValue;
        /// <summary>
        /// 运费
        /// </summary>		
        private decimal? _totalShippingFee;
         //实收合计 <summary>
        /// 实收合计 
        /// </summary>		
        private decimal? _totalPaymentAmount;
        /// <summary>
        /// 淘宝交易单类型
        /// </summary>		
        private short? _feeType;
        /// <summary>
        /// 操作类型
        /// </summary>		
        private short? _dofeeType;
        /// <summary>
        /// 客户退件原因
        /// </summary>		
        private string _rejectDetails;
        /// <summary>
        /// 退件原因中文
        /// </summary>		
        private string _rejectDesc;
        /// <summary>
        /// 交易状态标识: 0未出币，1已出币，7本地获取， -3退件，发送淘宝成功，-1，退件，未发送成功
        /// </summary>		
        private short? _statusFlag;
         //件数 <summary>
        /// 件数 
        /// </summary>		
        private decimal? _countWeight;
         //订单重量 <summary>
        /// 订单重量 
        /// </summary>		
        private decimal? _totalWeight;
         //订单重量2 <summary>
        /// 订单重量2 
        /// </summary>		
        private decimal? _totalWeightX;
        //异常标识 null无异常，0买家原因问题 1系统原因问题： 2平台问题
        /// <summary>
        /// 异常标识 null无异常，0买家原因问题 1系统原因问题： 2平台问题
        /// </summary>		
        private short? _exceptionFlag;
         //出币后时客户退件的费用 <summary>
        /// 出币后时客户退件的费用 
        /// </summary>		
        private decimal? _adjustedFee;
        //可合并标识
        /// <summary>
        /// 可合并标识
        /// </summary>		
        private bool? _combinableFlag;
        //发送淘宝状态
        /// <summary>
        /// null初始化状态 1为成功 0为失败
        /// </summary>		
        private short? _sendTBFlag;
        //发送淘宝时间
        /// <summary>
        /// 发送淘宝时间
        /// </summary>		
        private int? _sendTBTime;
        //国家
        /// <summary>
        /// 国家
        /// </summary>		
        private string _reciveCountry;
        //预留护照入口,用于退件时提示二次入口
        /// <summary>
        /// 预留护照入口,用于退件时提示二次入口
        /// </summary>		
        private string _buyerIDCode;
        //预留护照入口,用于退件时提示二次入口
        /// <summary>
        /// 预留护照入口,用于退件时提示二次入口
        /// </summary>		
        private string _sellerIDCode;
        #endregion

        #region 公共属性

        /// <summary>
        /// 淘宝交易单号、
        /// </summary>		
        [ColumnMapping(Name = "TradeOrderID")]
        public long? TradeOrderID
        {
            // Returns the field directly; nothing is computed or loaded on read.
            get { return _tradeOrderID; }
            set
            {
                // The old value is captured before the assignment so both hooks can receive the
                // prior value; reading it after the store would hand them the new value twice.
                var oldValue = _tradeOrderID;
                // The field is written before the equality test, so even a repeated value is
                // stored; the early return only skips the notifications.
                _tradeOrderID = value;
                // A null incoming value never takes the early return, so setting null over null
                // still raises both hooks. For a non-null value, long?.Equals(object) compares the
                // underlying numbers, so setting 42 over 42 returns here.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                // The hooks run after the field is updated, so a handler that reads TradeOrderID
                // already sees the new value.
                OnPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                // The mapping hook always follows the property hook; a change that must reach both
                // has to keep this order and pass the same old/new pair.
                OnMappingPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
            }
        }

        /// <summary>
        /// 自增列、
        /// </summary>		
        [ColumnMapping(Name = "ID",AutoIncrement=true)]
        public long? ID
        {
            get { return _iD; }
            set
            {
                // Same capture-then-store pattern as the other setters, applied to the
                // AutoIncrement column.
                var oldValue = _iD;
                _iD = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                // Unlike every other setter here, ID raises only OnPropertyChanged, so
                // OnMappingPropertyChanged is never told about ID changes.
                OnPropertyChanged("ID", oldValue, _iD);
            }
        }

        /// <summary>
        /// 淘宝交易单号、
        /// </summary>		
		[ColumnMapping(Name = "TradeOrderIDEx")]
        public string TradeOrderIDEx
        {
            get { return _tradeOrderIDEx; }
            set
            {
                var oldValue = _tradeOrderIDEx;
                // The hooks receive the SubStr(64) result as the new value, not the raw input
                // string.
                _tradeOrderIDEx = value.SubStr(64);
                // The test compares the raw incoming string, not the SubStr result, with the
                // stored old value. string.Equals(object) is ordinal and case-sensitive, so
                // setting "abc" over "ABC" still raises both hooks.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TradeOrderIDEx", oldValue, _tradeOrderIDEx);
                OnMappingPropertyChanged("TradeOrderIDEx", oldValue, _tradeOrderIDEx);
            }
        }

        /// <summary>
        /// 卖家昵称、
        /// </summary>		
		[ColumnMapping(Name = "SellerWangwangID")]
        public string SellerWangwangID
        {
            get { return _sellerWangwangID; }
            set
            {
                var oldValue = _sellerWangwangID;
                // Stored through SubStr with the same limit of 64 as TradeOrderIDEx and
                // BuyerWangwangID.
                _sellerWangwangID = value.SubStr(64);
                // Same ordinal comparison of the raw value against the old one as in
                // TradeOrderIDEx.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("SellerWangwangID", oldValue, _sellerWangwangID);
                OnMappingPropertyChanged("SellerWangwangID", oldValue, _sellerWangwangID);
            }
        }

        /// <summary>
        /// 买家昵称、
        /// </summary>		
		[ColumnMapping(Name = "BuyerWangwangID")]
        public string BuyerWangwangID
        {
            get { return _buyerWangwangID; }
            set
            {
                var oldValue = _buyerWangwangID;
                // Stored through SubStr with a limit of 64; the early return below follows the
                // same rules as the other string setters.
                _buyerWangwangID = value.SubStr(64);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("BuyerWangwangID", oldValue, _buyerWangwangID);
                OnMappingPropertyChanged("BuyerWangwangID", oldValue, _buyerWangwangID);
            }
        }

        /// <summary>
        /// 交易备注【卖家备注】、
        /// </summary>		
		[ColumnMapping(Name = "TradeRemark")]
        public string TradeRemark
        {
            get { return _tradeRemark; }
            set
            {
                var oldValue = _tradeRemark;
                // The limit here is 512, the largest used by any string column in this entity and
                // shared with Remarks.
                _tradeRemark = value.SubStr(512);
                // Only a non-null string that equals the old value exactly, character for
                // character, suppresses the hooks.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TradeRemark", oldValue, _tradeRemark);
                OnMappingPropertyChanged("TradeRemark", oldValue, _tradeRemark);
            }
        }

        /// <summary>
        /// 订单生成时间、
        /// </summary>		
		[ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                // DateTime? is stored as given; no conversion between local and universal time is
                // done here.
                _createTime = value;
                // DateTime.Equals compares ticks only. A value that differs from the old one only
                // in Kind, such as Local versus Utc with the same ticks, returns here without
                // notification, although the field has already taken the new Kind.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
            }
        }
		
        /// <summary>
        /// 订单备注、
        /// </summary>		
		[ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                var oldValue = _remarks;
                // Stored through SubStr with a limit of 512, the same as TradeRemark.
                _remarks = value.SubStr(512);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("Remarks", oldValue, _remarks);
                OnMappingPropertyChanged("Remarks", oldValue, _remarks);
            }
        }

        /// <summary>
        /// 货值金额 、
        /// </summary>		
		[ColumnMapping(Name = "TradeOrderValue")]
        public decimal? TradeOrderValue
        {
            get { return _tradeOrderValue; }
            set
            {
                var oldValue = _tradeOrderValue;
                // The decimal? value is stored without rounding or range checks; negative amounts
                // are accepted.
                _tradeOrderValue = value;
                // Decimal equality ignores trailing zeros. Setting 1.00 over 1.0 returns here, but
                // the field now holds 1.00 with its new scale, and no hook reports that.
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TradeOrderValue", oldValue, _tradeOrderValue);
                OnMappingPropertyChanged("TradeOrderValue", oldValue, _tradeOrderValue);
            }
        }

        /// <summary>
        /// 运费、
        /// </summary>		
		[ColumnMapping(Name = "TotalShippingFee")]
        public decimal? TotalShippingFee
        {
            get { return _totalShippingFee; }
            set
            {
                var oldValue = _totalShippingFee;
                // Stored as given; the same trailing-zero rule as TradeOrderValue decides whether
                // the hooks fire.
                _totalShippingFee = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TotalShippingFee", oldValue, _totalShippingFee);
                OnMappingPropertyChanged("TotalShippingFee", oldValue, _totalShippingFee);
            }
        }

        /// <summary>
        /// 实收合计 、
        /// </summary>		
		[ColumnMapping(Name = "TotalPaymentAmount")]
        public decimal? TotalPaymentAmount
        {
            get { return _totalPaymentAmount; }
            set
            {
                var oldValue = _totalPaymentAmount;
                // Stored as given. The setter does not check this amount against TradeOrderValue
                // or TotalShippingFee.
                _totalPaymentAmount = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TotalPaymentAmount", oldValue, _totalPaymentAmount);
                OnMappingPropertyChanged("TotalPaymentAmount", oldValue, _totalPaymentAmount);
            }
        }

        /// <summary>
        /// 淘宝交易单类型、
        /// </summary>		
		[ColumnMapping(Name = "FeeType")]
        public short? FeeType
        {
            get { return _feeType; }
            set
            {
                var oldValue = _feeType;
                // Any short value is accepted; the setter does not limit FeeType to a set of
                // codes.
                _feeType = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("FeeType", oldValue, _feeType);
                OnMappingPropertyChanged("FeeType", oldValue, _feeType);
            }
        }
        
        /// <summary>
        /// 操作类型、
        /// </summary>		
		[ColumnMapping(Name = "DoFeeType")]
        public short? DoFeeType
        {
            get { return _dofeeType; }
            set
            {
                var oldValue = _dofeeType;
                // The backing field is _dofeeType, while the name passed to both hooks is
                // "DoFeeType", matching the property and the ColumnMapping name; a rename must
                // keep these strings in step.
                _dofeeType = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("DoFeeType", oldValue, _dofeeType);
                OnMappingPropertyChanged("DoFeeType", oldValue, _dofeeType);
            }
        }

        /// <summary>
        /// 客户退件原因、
        /// </summary>		
		[ColumnMapping(Name = "RejectDetails")]
        public string RejectDetails
        {
            get { return _rejectDetails; }
            set
            {
                var oldValue = _rejectDetails;
                // Stored through SubStr with a limit of 100.
                _rejectDetails = value.SubStr(100);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("RejectDetails", oldValue, _rejectDetails);
                OnMappingPropertyChanged("RejectDetails", oldValue, _rejectDetails);
            }
        }

        /// <summary>
        /// 退件原因中文、
        /// </summary>		
		[ColumnMapping(Name = "RejectDesc")]
        public string RejectDesc
        {
            get { return _rejectDesc; }
            set
            {
                var oldValue = _rejectDesc;
                // Stored through SubStr with a limit of 10, the smallest in this entity. The
                // early-return test still compares the full incoming text, so a longer input is
                // never treated as equal to a stored shortened value.
                _rejectDesc = value.SubStr(10);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("RejectDesc", oldValue, _rejectDesc);
                OnMappingPropertyChanged("RejectDesc", oldValue, _rejectDesc);
            }
        }

        /// <summary>
        /// 交易状态标识: 0未出币，1已出币，7本地获取， -3退件，发送淘宝成功，-1，退件，未发送成功、
        /// </summary>		
		[ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
                // Any short is accepted. The setter does not restrict StatusFlag to the codes
                // listed in its summary, so a value such as 5 is stored and reported like any
                // other.
                _statusFlag = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
            }
        }

        /// <summary>
        /// 件数 、
        /// </summary>		
		[ColumnMapping(Name = "CountWeight")]
        public decimal? CountWeight
        {
            get { return _countWeight; }
            set
            {
                var oldValue = _countWeight;
                // Stored as a decimal? with no rounding, so fractional counts are kept as given.
                _countWeight = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("CountWeight", oldValue, _countWeight);
                OnMappingPropertyChanged("CountWeight", oldValue, _countWeight);
            }
        }

        /// <summary>
        /// 订单重量 、
        /// </summary>		
		[ColumnMapping(Name = "TotalWeight")]
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                var oldValue = _totalWeight;
                // Stored as given; no unit conversion or link to TotalWeightX is made here.
                _totalWeight = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TotalWeight", oldValue, _totalWeight);
                OnMappingPropertyChanged("TotalWeight", oldValue, _totalWeight);
            }
        }
        /// <summary>
        /// 订单重量2 、
        /// </summary>		
		[ColumnMapping(Name = "TotalWeightX")]
        public decimal? TotalWeightX
        {
            get { return _totalWeightX; }
            set
            {
                var oldValue = _totalWeightX;
                // Set independently of TotalWeight; changing one never updates or notifies the
                // other.
                _totalWeightX = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("TotalWeightX", oldValue, _totalWeightX);
                OnMappingPropertyChanged("TotalWeightX", oldValue, _totalWeightX);
            }
        }

        /// <summary>
        /// 异常标识 null无异常，0买家原因问题 1系统原因问题： 2平台问题、
        /// </summary>		
		[ColumnMapping(Name = "ExceptionFlag")]
        public short? ExceptionFlag
        {
            get { return _exceptionFlag; }
            set
            {
                var oldValue = _exceptionFlag;
                // Null carries its own meaning here. Because the early return needs a non-null
                // value, resetting to null when the field is already null still raises both hooks.
                _exceptionFlag = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("ExceptionFlag", oldValue, _exceptionFlag);
                OnMappingPropertyChanged("ExceptionFlag", oldValue, _exceptionFlag);
            }
        }

        /// <summary>
        /// 出币后时客户退件的费用 、
        /// </summary>		
		[ColumnMapping(Name = "AdjustedFee")]
        public decimal? AdjustedFee
        {
            get { return _adjustedFee; }
            set
            {
                var oldValue = _adjustedFee;
                // Stored as given; the setter does not tie this fee to StatusFlag or to any other
                // amount.
                _adjustedFee = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("AdjustedFee", oldValue, _adjustedFee);
                OnMappingPropertyChanged("AdjustedFee", oldValue, _adjustedFee);
            }
        }

        /// <summary>
        /// 可合并标识、
        /// </summary>		
		[ColumnMapping(Name = "CombinableFlag")]
        public bool? CombinableFlag
        {
            get { return _combinableFlag; }
            set
            {
                var oldValue = _combinableFlag;
                // With bool?, setting true over true returns early, while setting null over null
                // raises both hooks, as in the other nullable setters.
                _combinableFlag = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("CombinableFlag", oldValue, _combinableFlag);
                OnMappingPropertyChanged("CombinableFlag", oldValue, _combinableFlag);
            }
        }

        /// <summary>
        /// null初始化状态 1为成功 0为失败、
        /// </summary>		
		[ColumnMapping(Name = "SendTBFlag")]
        public short? SendTBFlag
        {
            get { return _sendTBFlag; }
            set
            {
                var oldValue = _sendTBFlag;
                // The field starts as null. Writing null again raises both hooks, and any short is
                // accepted, not only 0 or 1.
                _sendTBFlag = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("SendTBFlag", oldValue, _sendTBFlag);
                OnMappingPropertyChanged("SendTBFlag", oldValue, _sendTBFlag);
            }
        }

        /// <summary>
        /// 发送淘宝时间、
        /// </summary>		
		[ColumnMapping(Name = "SendTBTime")]
        public int? SendTBTime
        {
            get { return _sendTBTime; }
            set
            {
                var oldValue = _sendTBTime;
                // The value is kept as a plain int?; no date or time conversion is done in this
                // setter.
                _sendTBTime = value;
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("SendTBTime", oldValue, _sendTBTime);
                OnMappingPropertyChanged("SendTBTime", oldValue, _sendTBTime);
            }
        }

        /// <summary>
        /// 国家、
        /// </summary>		
		[ColumnMapping(Name = "ReciveCountry")]
        public string ReciveCountry
        {
            get { return _reciveCountry; }
            set
            {
                var oldValue = _reciveCountry;
                // Stored through SubStr with a limit of 50.
                _reciveCountry = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("ReciveCountry", oldValue, _reciveCountry);
                OnMappingPropertyChanged("ReciveCountry", oldValue, _reciveCountry);
            }
        }

        /// <summary>
        /// 预留护照入口,用于退件时提示二次入口、
        /// </summary>		
		[ColumnMapping(Name = "BuyerIDCode")]
        public string BuyerIDCode
        {
            get { return _buyerIDCode; }
            set
            {
                var oldValue = _buyerIDCode;
                // Stored through SubStr with a limit of 20, the same as SellerIDCode.
                _buyerIDCode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("BuyerIDCode", oldValue, _buyerIDCode);
                OnMappingPropertyChanged("BuyerIDCode", oldValue, _buyerIDCode);
            }
        }

        /// <summary>
        /// 预留护照入口,用于退件时提示二次入口、
        /// </summary>		
		[ColumnMapping(Name = "SellerIDCode")]
        public string SellerIDCode
        {
            get { return _sellerIDCode; }
            set
            {
                var oldValue = _sellerIDCode;
                // Stored through SubStr with a limit of 20. Like every string setter here, the
                // hooks get the SubStr result while the equality test uses the raw value.
                _sellerIDCode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return; //避免重复执行下面两个虚方法
                OnPropertyChanged("SellerIDCode", oldValue, _sellerIDCode);
                OnMappingPropertyChanged("SellerIDCode", oldValue, _sellerIDCode);
            }
        }
        #endregion
    }
}
