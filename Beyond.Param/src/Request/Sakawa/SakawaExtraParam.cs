using Newtonsoft.Json;

namespace Beyond.Param.Request.Sakawa
{
    /// <summary>
    /// “额外参数”结构
    /// </summary>
    public class SakawaExtraParam
    {
        /// <summary>
        /// 发送日
        /// </summary>
        [JsonProperty("sendDay")]
        public string SendDay { get; set; }


        /// <summary>
        /// 配送方式，有明确值范围
        /// </summary>
        [JsonProperty("deliveryWay")]
        public string DeliveryWay { get; set; }


        /// <summary>
        /// 配送日
        /// </summary>
        [JsonProperty("deliveryDate")]
        public string DeliveryDate { get; set; }


        /// <summary>
        /// 配送时间，有明确值范围
        /// </summary>
        [JsonProperty("deliveryTime")]
        public string DeliveryTime { get; set; }


        /// <summary>
        /// 体积
        /// </summary>
        [JsonProperty("volume")]
        public string Volume { get; set; }


        /// <summary>
        /// 包裹个数
        /// </summary>
        [JsonProperty("totalPackage")]
        public int? TotalPackage { get; set; }


        /// <summary>
        /// 包裹号个数
        /// </summary>
        [JsonProperty("numPackage")]
        public int? NumPackage { get; set; }
    }
}
