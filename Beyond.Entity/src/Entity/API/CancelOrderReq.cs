namespace Beyond.Entity.API
{
    /// <summary>
    /// 取消订单 请求
    /// </summary>
    public class CancelOrderReq
    {
        /// <summary>
        /// <para>网单号</para>
        /// </summary>
        public string TrackNo;
    }
}
