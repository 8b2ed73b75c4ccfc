namespace Beyond.Business
{
    /// <summary>
    /// 出库总单/袋的渠道配置(由Sys_TransportConfigAttr的键值解析而来)
    /// </summary>
    public class LogisticsTransferConfigAttr
    {
        /// <summary>
        /// 是否校验省份
        /// </summary>
        public bool IsVerifyProvince { get; set; }
        /// <summary>
        /// 是否启用EMS批次号
        /// </summary>
        public bool IsEnabledEmsBatchNo { get; set; }
        /// <summary>
        /// 是否启用称重
        /// </summary>
        public bool IsEnabledWeight { get; set; }
        /// <summary>
        /// 是否打印标签
        /// </summary>
        public bool IsEnabledPrintLabel { get; set; }
        /// <summary>
        /// 标签名称
        /// </summary>
        public string PrintLabelName { get; set; }
        /// <summary>
        /// 袋子限重
        /// </summary>
        public string BagLimitWeight { get; set; }
        /// <summary>
        /// 批次限重
        /// </summary>
        public string BatchLimitWeight { get; set; }
        /// <summary>
        /// 默认容器
        /// </summary>
        public string DefaultContainer { get; set; }
    }
}
