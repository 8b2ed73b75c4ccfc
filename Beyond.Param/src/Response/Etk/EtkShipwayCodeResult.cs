namespace Beyond.Param.Response.Etk
{
    /// <summary>
    /// 大件物流编码表获取业务结果
    /// </summary>
    public class EtkShipwayCodeResult
    {
        /// <summary>
        /// 物流运输方式编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 物流运输方式名称
        /// </summary>
        public string Name { get; set; }
    }
}
