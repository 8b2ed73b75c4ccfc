using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Pay
{
    /// <summary>
    /// 页面头部查询实体
    /// </summary>
    [Serializable]
    public class LogPayFromBankParam : PagingEntity
    {
        /// <summary>
        /// 官网的系统的支付单表的ID
        /// </summary>
        private Guid? _PaymentID;
        /// <summary>
        /// 支付平台的交易流水号
        /// </summary>
        private string _transactionID;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderNo;
        /// <summary>
        /// 订单金额
        /// </summary>
        private decimal _orderAmount;
        /// <summary>
        /// 支付金额
        /// </summary>
        private decimal _orderAmountEnd;
        /// <summary>
        /// 订单创建时间
        /// </summary>
        private DateTime? _orderTime;
        /// <summary>
        /// 订单创建时间
        /// </summary>
        private DateTime? _orderTimeEnd;
        /// <summary>
        /// 应支付金额
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// 应支付金额
        /// </summary>
        private decimal _amountEnd;
        /// <summary>
        /// 类型
        /// </summary>
        private int _orderType;
        /// <summary>
        /// 手续费
        /// </summary>
        private decimal _gatewayFees;
        /// <summary>
        /// 手续费
        /// </summary>
        private decimal _gatewayFeesEnd;
        /// <summary>
        /// 支付名称
        /// </summary>
        private string _payInterfaceName;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createTimeEnd;

        /// <summary>
        /// 官网的系统的支付单表的ID
        /// </summary>
        public Guid? PaymentID
        {
            // Nullable so an unset ID can be told apart from a real one.
            get { return _PaymentID; }
            set { _PaymentID = value; }
        }
        /// <summary>
        /// 支付平台的交易流水号
        /// </summary>
        public string TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 订单金额
        /// </summary>
        public decimal OrderAmount
        {
            // OrderAmount and OrderAmountEnd pair up as the lower and upper bounds of one range
            // filter; both default to 0 because decimal is not nullable here.
            get { return _orderAmount; }
            set { _orderAmount = value; }
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal OrderAmountEnd
        {
            // Upper bound of the order amount range; 0 is indistinguishable from an unset value.
            get { return _orderAmountEnd; }
            set { _orderAmountEnd = value; }
        }
        /// <summary>
        /// 订单创建时间
        /// </summary>
        public DateTime? OrderTime
        {
            // OrderTime and OrderTimeEnd form a date range; null leaves that side of the range
            // open.
            get { return _orderTime; }
            set { _orderTime = value; }
        }
        /// <summary>
        /// 订单创建时间-最后
        /// </summary>
        public DateTime? OrderTimeEnd
        {
            get { return _orderTimeEnd; }
            set { _orderTimeEnd = value; }
        }
        /// <summary>
        /// 应支付金额
        /// </summary>
        public decimal Amount
        {
            // Amount and AmountEnd bound the payable amount in the same way; a filter of 100 to
            // 500 sets them to 100 and 500.
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// 应支付金额
        /// </summary>
        public decimal AmountEnd
        {
            get { return _amountEnd; }
            set { _amountEnd = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int OrderType
        {
            // Defaults to 0, so an unset order type cannot be told apart from a type whose value
            // is 0.
            get { return _orderType; }
            set { _orderType = value; }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal GatewayFees
        {
            // GatewayFees and GatewayFeesEnd bound the fee range; both start at 0.
            get { return _gatewayFees; }
            set { _gatewayFees = value; }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal GatewayFeesEnd
        {
            get { return _gatewayFeesEnd; }
            set { _gatewayFeesEnd = value; }
        }
        /// <summary>
        /// 支付名称
        /// </summary>
        public string PayInterfaceName
        {
            get { return _payInterfaceName; }
            set { _payInterfaceName = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            // CreateTime and CreateTimeEnd bound the creation time; null leaves that side open.
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTimeEnd
        {
            get { return _createTimeEnd; }
            set { _createTimeEnd = value; }
        }
    }
}
