namespace Beyond.Param.Common
{
    /// <summary>
    /// 获取物流商物流单号
    /// </summary>
    public class ExpressGetNumberInfo
    {
        /// <summary>
        /// 物流商代码
        /// </summary>
        public string ExpressCode { get; set; }

        /// <summary>
        /// 是否是在线获取
        /// </summary>
        public bool IsInterface { get; set; }
        /// <summary>
        /// 获取方式
        /// </summary>
        public string TypeName { get; set; }
    }
}
