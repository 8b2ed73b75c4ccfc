/*
 * Carries one order trace node: an order number, two integer type codes and an operation time kept
 * as text.
 */
namespace Beyond.Param.Transport
{
    /// <summary>
    /// 仓储物流推送物流节点到聚石塔
    /// </summary>
    public class OrderTraceCallbackList
    {
        public string orderNo { get; set; }
        public int methodType { get; set; }
        public int operateType { get; set; }
        public string operateTime { get; set; }
    }
}
