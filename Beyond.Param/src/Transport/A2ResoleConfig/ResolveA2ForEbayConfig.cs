using System.Collections.Generic;

namespace Beyond.Param.Transport.A2ResoleConfig
{
    /// <summary>
    /// A2解析，基本配置
    /// </summary>
    public class ResolveA2ForEbayConfig
    {
        /// <summary>
        /// 紧急联系方式
        /// </summary>
        public string EmergencyContactEmail { get; set; }
        /// <summary>
        /// 解析文件次数上线
        /// </summary>
        public int ResolveMaxTimes { get; set; }
        /// <summary>
        /// 一次读取数量
        /// </summary>
        public int TakeNumber { get; set; }
        /// <summary>
        /// 该文件支持客户配置，一客户可能有多个账号
        /// </summary>
        public List<ResolveA2UserForEbayConfig> UserConfigs { get; set; }
        /// <summary>
        /// 仓库配置
        /// </summary>
        public List<ResolveA2WarehouseConfig> WarehouseConfigs { get; set; }
    }
}
