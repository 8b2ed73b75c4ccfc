/*
 * Maps one row of the Log_UserRechargeOrPay table onto a BaseEntity subclass for the framework's
 * mapping, recording a user's recharge or payment with its amounts, time and pay code. Each
 * property setter first stores the new value, then compares it with the previous one. On a change
 * or a null assignment it raises OnPropertyChanged with the old and new values, and for every
 * column except Id it also raises OnMappingPropertyChanged. All values live in nullable backing
 * fields, so unassigned columns read as null rather than zero.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.Pay
{
    /// <summary>
    /// 实体对象
    /// </summary>
    [TableMapping(Name = "Log_UserRechargeOrPay",PrimaryKey = "Id",DefaultOrderBy = " Id Desc")]
    [Serializable]
    public class Log_UserRechargeOrPay : BaseEntity
    {
    	 #region 成员变量
        /// <summary>
        /// Backing fields start as null; the properties below read and write them directly and
        /// raise the change events around each write.
        /// </summary>
        private int? _id;
        private int? _userId;
        private int? _type;
        private decimal? _tranAmount;
        private decimal? _unRefundAmount;
        private decimal? _refundAmount;
        private DateTime? _createTime;
        private string _orderPayCode;

    	#endregion

    	#region 属性
    	
        /// <summary>
        /// Flagged as an auto-increment column for the mapping; unlike the other setters this one
        /// raises only OnPropertyChanged and never OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true )]
        public int? Id 
        {
            get
            {
                return this._id;
            }
            set
            {
                var oldVal = this._id;
                this._id = value;
                
                // Events fire when the new value is null or differs from the old one, so assigning
                // null always fires, even over null, while assigning 5 over 5 fires nothing.
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("Id",oldVal,this._id);
                }
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [ColumnMapping(Name = "UserId")]
        public int? UserId 
        {
            get
            {
                return this._userId;
            }
            set
            {
                var oldVal = this._userId;
                this._userId = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("UserId",oldVal,this._userId);            
                    // Both notifications receive the same old and new values, with
                    // OnPropertyChanged raised first.
                    this.OnMappingPropertyChanged("UserId",oldVal,this._userId);
                }
            }
        }

        /// <summary>
        /// 交易类型(1：充值；2：支付)
        /// </summary>
        [ColumnMapping(Name = "Type")]
        public int? Type 
        {
            get
            {
                return this._type;
            }
            set
            {
                var oldVal = this._type;
                // Any int is stored; the codes listed in the summary are not checked here.
                this._type = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("Type",oldVal,this._type);            
                    this.OnMappingPropertyChanged("Type",oldVal,this._type);
                }
            }
        }

        /// <summary>
        /// 交易金额
        /// </summary>
        [ColumnMapping(Name = "TranAmount")]
        public decimal? TranAmount 
        {
            get
            {
                return this._tranAmount;
            }
            set
            {
                var oldVal = this._tranAmount;
                // Amounts are stored as given, with no rounding, sign or range check.
                this._tranAmount = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("TranAmount",oldVal,this._tranAmount);            
                    this.OnMappingPropertyChanged("TranAmount",oldVal,this._tranAmount);
                }
            }
        }

        /// <summary>
        /// 未退款金额
        /// </summary>
        [ColumnMapping(Name = "UnRefundAmount")]
        public decimal? UnRefundAmount 
        {
            get
            {
                return this._unRefundAmount;
            }
            set
            {
                var oldVal = this._unRefundAmount;
                this._unRefundAmount = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("UnRefundAmount",oldVal,this._unRefundAmount);            
                    this.OnMappingPropertyChanged("UnRefundAmount",oldVal,this._unRefundAmount);
                }
            }
        }

        /// <summary>
        /// 已退款金额
        /// </summary>
        [ColumnMapping(Name = "RefundAmount")]
        public decimal? RefundAmount 
        {
            get
            {
                return this._refundAmount;
            }
            set
            {
                var oldVal = this._refundAmount;
                // No link to TranAmount or UnRefundAmount is kept; each amount is set and reported
                // on its own.
                this._refundAmount = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("RefundAmount",oldVal,this._refundAmount);            
                    this.OnMappingPropertyChanged("RefundAmount",oldVal,this._refundAmount);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime 
        {
            get
            {
                return this._createTime;
            }
            set
            {
                var oldVal = this._createTime;
                // Stored as given; no default time is filled in, so it stays null until set.
                this._createTime = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("CreateTime",oldVal,this._createTime);            
                    this.OnMappingPropertyChanged("CreateTime",oldVal,this._createTime);
                }
            }
        }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [ColumnMapping(Name = "OrderPayCode")]
        public string OrderPayCode 
        {
            get
            {
                return this._orderPayCode;
            }
            set
            {
                var oldVal = this._orderPayCode;
                // The stored value is the result of the framework's SubStr(20) extension, not the
                // raw input.
                this._orderPayCode = value.SubStr(20);
                
                // The test compares the raw incoming value, not the SubStr result, with the
                // previously stored field, while the events report the stored SubStr result as the
                // new value.
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("OrderPayCode",oldVal,this._orderPayCode);            
                    this.OnMappingPropertyChanged("OrderPayCode",oldVal,this._orderPayCode);
                }
            }
        }
        #endregion
    }
}
