using System;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 消息队列
    /// </summary>
    [Serializable]
    public class DispatchDataParams
    {
        /// <summary>
        /// 推送类型
        /// </summary>
        [Description("推送类型")]
        public string PushType { get; set; }
        /// <summary>
        /// key数据
        /// </summary>
        [Description("key数据")]
        public string KeyData { get; set; }
        /// <summary>
        /// 推送内容
        /// </summary>
        [Description("推送内容")]
        public string ParamsData { get; set; }
        /// <summary>
        /// 计划发送时间
        /// </summary>
        [Description("计划发送时间")]
        public DateTime? PlanSendTime { get; set; }
    }
}
