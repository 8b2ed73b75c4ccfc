using Beyond.Entity.DBEntity;

namespace Beyond.Param.Common
{
    /// <summary>
    /// IsChange and the before and after express codes describe a carrier switch after a weight
    /// adjustment. When both codes are equal, no label change is expected.
    /// </summary>
    public class CommonWaybillExpressConfig
    {
        /// <summary>
        /// 物流商绑定信息
        /// </summary>
        public TR_AgentNumberSingleConfig Config { get; set; }
        /// <summary>
        /// 是否相同模板
        /// </summary>
        public bool IsChange { get; set; }
        /// <summary>
        /// 转运前面单物流商代码
        /// </summary>
        public string BeforeExpressCode { get; set; }
        /// <summary>
        /// 重量调整后的物流
        /// </summary>
        public string AfterExpressCode { get; set; }
        /// <summary>
        /// 返回渠道物流信息
        /// </summary>
        public string ChangeConfigDetailMsg { get; set; }
    }
}
