namespace Beyond.Entity.Forward.Common
{
    /// <summary>
    /// 揽收预报的订单来源（TR_TransportFromMst.OrderForm）：天猫事件源 ATP 为 1，其他转运（TIN）为 2，
    /// 与 TmallBusinessBLL 按 OrderForm == 2 回写 "TIN"、否则 "ATP" 一致
    /// </summary>
    public enum OrderFrom
    {
        ATP = 1,
        Forward = 2
    }
}
