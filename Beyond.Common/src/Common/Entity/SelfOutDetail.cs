/*
 * Describes one outbound order at a pickup point: the warehouse code, the order number, the
 * point's address and the total order weight, all as plain settable properties without validation.
 */
namespace Beyond.Common.Entity
{
    public class SelfOutDetail
    {
        /// <summary>
        /// 仓库编码
        /// </summary>
        private string _storedCode;

        public string StoredCode
        {
            get { return _storedCode; }
            set { _storedCode = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string _orderCode;
        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }

        /// <summary>
        /// 自提点地址
        /// </summary>
        private string _address;
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 订单重量
        /// </summary>
        private decimal _totalWeight;
        /// <summary>
        /// Stored as decimal, so sums of weights keep exact decimal digits. No unit or sign check
        /// is applied, and it defaults to 0.
        /// </summary>
        public decimal TotalWeight
        {
            get { return _totalWeight; }
            set { _totalWeight = value; }
        }
    }
}
