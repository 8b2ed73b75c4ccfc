using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;

namespace Beyond.Param.Response.SfNew
{
    /// <summary>
    /// 二级老返回信息表现实体
    /// </summary>
    public class SfNewResponse: BaseDataResponse
    {
        /// <summary>
        /// 承载方式：
        /// S65-顺丰冷运+ (6小时顺丰冷运服务)  S54：顺丰冷运次晨+（次日11:00之前送达）
        /// H0-顺丰即日   S01-顺丰特快   S09-地区标快  SY：顺丰隔日
        /// Y0-即日顺丰冷链   Y2-次日顺丰冷运
        /// </summary>
        [JsonProperty("agingType")]
        public string AgingType { get; set; }
        /// <summary>
        /// 地址映射编码
        /// </summary>

        [JsonProperty("codingMapping")]
        public string CodingMapping { get; set; }
        /// <summary>
        /// 路由二维码
        /// </summary>

        [JsonProperty("twoDimensionCode")]
        public string TwoDimensionCode { get; set; }


    }
}
