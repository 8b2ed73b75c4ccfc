/*
 * Holds a summary of a user's outstanding amounts: debt and deposit totals, the service deposit
 * name and code, an unpaid count and a status, as plain get/set properties. It has no mapping
 * attributes, no base class and no change notifications, and its numeric properties read 0 until
 * set.
 */
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 用户欠款返利实体
    /// </summary>
    public class UserRushDebt
    {
        private decimal _DebtAmount;
        /// <summary>
        /// 待支付总金额
        /// </summary>
        public decimal DebtAmount
        {
            get { return _DebtAmount; }
            set { this._DebtAmount = value; }
        }
        private decimal _ServiceAmount;
        /// <summary>
        /// 押金总金额
        /// </summary>
        public decimal ServiceAmount
        {
            get { return _ServiceAmount; }
            set { this._ServiceAmount = value; }
        }
        private string _ServiceName;
        /// <summary>
        /// 服务押金名称
        /// </summary>
        public string ServiceName
        {
            get { return _ServiceName; }
            set { this._ServiceName = value; }
        }
        private string _ServiceCode;
        /// <summary>
        /// 服务押金编码
        /// </summary>
        public string ServiceCode
        {
            get { return _ServiceCode; }
            set { this._ServiceCode = value; }
        }
        private int _NoPayNum;
        /// <summary>
        /// 未付款数量
        /// </summary>
        public int NoPayNum
        {
            get { return _NoPayNum; }
            set { this._NoPayNum = value; }
        }
        private int _StatusFlag;
        /// <summary>
        /// 状态(1正常,-1删除)
        /// </summary>
        public int StatusFlag
        {
            // StatusFlag reads 0 until a caller sets it, which is neither of the 1 and -1 values
            // in its summary.
            get { return _StatusFlag; }
            set { this._StatusFlag = value; }
        }
    }
}
