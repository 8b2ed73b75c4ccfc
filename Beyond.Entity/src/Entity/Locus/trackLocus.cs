namespace Beyond.Entity.Locus
{
    /// <summary>
    /// 单运单轨迹
    /// </summary>
    public class trackLocus
    {
        /// <summary>
        /// 获取订单号
        /// </summary>
        public string tbs_referenceno;
        /// <summary>
        /// 获取订单客户ID
        /// </summary>
        public string ctm_id;
        /// <summary>
        /// 获取订单发货客户号
        /// </summary>
        public string tbs_shippercode;
        /// <summary>
        /// 获取订单服务号
        /// </summary>
        public string tbs_servecode;
        /// <summary>
        /// 获取订单渠道号
        /// </summary>
        public string tbs_channelcode;
        /// <summary>
        /// 查找目的地区域号
        /// </summary>
        public string ct_code;
        /// <summary>
        /// 查找起始地区域号
        /// </summary>
        public string ct_code_start;
        /// <summary>
        /// 查找退货订单号
        /// </summary>
        public string tbs_referenceshippercode;
        /// <summary>
        /// 查找提交承运商单号
        /// </summary>
        public string ref_code;
        /// <summary>
        /// 查找路由单号
        /// </summary>
        public string sn_code;
        /// <summary>
        /// 轨迹起始状态
        /// </summary>
        public string beginTrack;
    }
}
