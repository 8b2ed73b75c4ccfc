namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 推送消息
    /// </summary>
    public class PushEmailRequest
    {

        /// <summary>
        /// 固定值
        /// </summary>
        public string method { get; set; }

        /// <summary>
        /// 网关提供
        /// </summary>
        public string appKey { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        public string body { get; set; }

    }

}
