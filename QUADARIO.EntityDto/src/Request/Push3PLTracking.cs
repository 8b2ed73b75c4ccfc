namespace QUADARIO.EntityDto.Request
{
    using System.ComponentModel;

    /// <summary>
    /// 3PL回传给菜鸟请求实体
    /// </summary>
    [Description("3PL回传给菜鸟请求实体")]
    public class Push3PLTracking
    {
        /// <summary>
        /// /3pl系统指定的单号
        /// </summary>        
        public string OrderNo { get; set; }

        /// <summary>
        /// 组装后的参数
        /// </summary>
        public string ParamsData { get; set; }
    }
}
