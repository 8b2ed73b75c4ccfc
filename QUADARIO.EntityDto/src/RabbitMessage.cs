namespace QUADARIO.EntityDto
{
    /// <summary>
    /// MQ 消息体 封装类
    /// </summary>
    public class RabbitMessage
    {
        /// <summary>
        /// 路由
        /// </summary>
        public string MessageRouter { get; set; }

        /// <summary>
        /// 信息内容
        /// </summary>
        public string MessageContent { get; set; }

        /// <summary>
        /// 题目
        /// </summary>
        public string MessageTitle { get; set; }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public string MessageID { get; set; }
    }
}
