/*
 * Adds an int ticket total and a decimal weight total to the inherited transfer detail entity,
 * with no mapping attributes.
 */
namespace Beyond.Entity.DBEntity
{
    public class Tst_LogisticsTransferDtlEX: Tst_LogisticsTransferDtl
    {
        /// <summary>
        /// 总行彩总票数
        /// </summary>
        public int TotalTicket { get; set; }

        /// <summary>
        /// 总行财总重量
        /// </summary>
        public decimal TotalWeight { get; set; }
    }
}
