using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Pay
{
    /// <summary>
    /// Paged search filter for outgoing payment logs; inherits paging settings from PagingEntity.
    /// </summary>
    public class LogPayToBankParam : PagingEntity
    {
         /// <summary>
        /// PayID
        /// </summary>
        private int _payID = 0;
        /// <summary>
        /// PayName
        /// </summary>
        private string _payName;
        /// <summary>
        /// OrderNo
        /// </summary>
        private string _orderNo;
        /// <summary>
        /// OutTradeNo
        /// </summary>
        private string _outTradeNo;
       
        /// <summary>
        /// Amount
        /// </summary>
        private decimal _Amount = 0;
        /// <summary>
        /// Amount
        /// </summary>
        private decimal _AmountEnd = 0;
        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime? _createTime = null;
        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime? _createTimeEnd = null;
        /// <summary>
        /// OrderType
        /// </summary>
        private int _orderType = 0;
        /// <summary>
        /// UserCode
        /// </summary>
        private string _UserCode;
        /// <summary>
        /// ErrMsg
        /// </summary>
        private string _errMsg;


        /// <summary>
        /// StatusFlag
        /// </summary>
        private Int16 _statusFlag = 0;
        /// <summary>
        /// TransactionID
        /// </summary>
        private string _transactionID;

        /// <summary>
        /// PayID
        /// </summary>
        public int PayID
        {
            // Zero is the initial value and cannot be told apart from a real ID of 0.
            get { return _payID; }
            set { _payID = value; }
        }
        /// <summary>
        /// PayName
        /// </summary>
        public string PayName
        {
            get { return _payName; }
            set { _payName = value; }
        }
        /// <summary>
        /// OrderNo
        /// </summary>
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// OutTradeNo
        /// </summary>
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        
       
        
        /// <summary>
        /// Amount
        /// </summary>
        public decimal AmountBegin
        {
            // Public name AmountBegin is backed by _Amount; AmountBegin and AmountEnd together
            // form the amount range.
            get { return _Amount; }
            set { _Amount = value; }
        }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal AmountEnd
        {
            get { return _AmountEnd; }
            set { _AmountEnd = value; }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime? CreateTimeBegin
        {
            // Public name CreateTimeBegin is backed by _createTime; null leaves that bound open.
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime? CreateTimeEnd
        {
            get { return _createTimeEnd; }
            set { _createTimeEnd = value; }
        }
        /// <summary>
        /// OrderType
        /// </summary>
        public int OrderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        /// <summary>
        /// UserCode
        /// </summary>
        public string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }
        /// <summary>
        /// ErrMsg
        /// </summary>
        public string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// <summary>
        /// StatusFlag
        /// </summary>
        public Int16 StatusFlag
        {
            // Int16 rather than int; callers assigning an int literal outside that range will not
            // compile without a cast.
            get { return _statusFlag; }
            set { _statusFlag = value; }
        }
        /// <summary>
        /// TransactionID
        /// </summary>
        public string TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }
    }
}
