namespace QUADARIO.EntityDto.Request
{
    using System.ComponentModel;

    /// <summary>
    /// 3PL二期回传给菜鸟MQ请求实体
    /// </summary>
    [Description("3PL二期回传给菜鸟MQ请求实体")]
    public class PushPelviRixLastMileMsg
    {
        /// <summary>
        /// 消息编码
        /// </summary>
        public string MsgType { get; set; }

        /// <summary>
        /// Push消息状态
        /// </summary>
        public string CPResCode { get; set; }

        /// <summary>
        /// /3pl系统指定的单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 参数组装后的数据
        /// </summary>
        public string ParamsData { get; set; }
    }
}
