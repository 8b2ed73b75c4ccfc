namespace Beyond.Common
{
    /// <summary>
    /// 公共类型
    /// </summary>
    public class EnumType
    {
        /// <summary>
        /// 邮件队列 SendType：1 按邮件模板内容发送(只写入发送队列，由服务发送)
        /// </summary>
        public enum SendMailType
        {
            邮件模板内容 = 1
        }
    }
}
