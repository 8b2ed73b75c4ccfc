/*
 * Adds a string record date to the inherited trace entity, with no mapping attribute.
 */
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    public class Tst_LogisticsTransferTraceDetail : Tst_LogisticsTransferTrace
    {
        /// <summary>
        /// 记录时间
        /// </summary>
        public string Date { get; set; }
    }
}
