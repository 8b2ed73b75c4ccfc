using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 消息列
    /// </summary>
    public class CallbackDataParams
    {
        /// <summary>
        /// 推送Guid
        /// </summary>
        [Description("推送Guid")]
        public string PushGuid { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        [Description("是否成功")]
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 存储数据
        /// </summary>
        [Description("存储数据")]
        public string DataSource { get; set; }
    }
}
