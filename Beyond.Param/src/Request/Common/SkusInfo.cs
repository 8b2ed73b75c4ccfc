using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// Goods line for a carrier payload. Quantity, value and weight are strings so they serialize
    /// exactly as supplied. Any numeric format or unit must therefore be agreed with the receiving
    /// service, because nothing here parses or checks them.
    /// </summary>
    [Serializable]
    public class SkusInfo
    {

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("name")]
        public string Name
        {
            get; set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity
        {
            get; set;
        }

        /// <summary>
        /// 商品价值
        /// </summary>
        [JsonProperty("unitValue")]
        public string UnitValue
        {
            get; set;
        }
        /// <summary>
        /// 货款类型
        /// </summary>
        [JsonProperty("currencyCode")]
        public string CurrencyCode
        {
            get; set;
        }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public string Weight
        {
            get; set;
        }

        /// <summary>
        /// 商品描述
        /// </summary>
        [JsonProperty("unitDescription")]
        public string UnitDescription
        {
            get; set;
        }
    }
    /// <summary>
    /// Only categoryName has an explicit JSON name. The other members rely on their lowercase C#
    /// names, so renaming a property changes the JSON key.
    /// </summary>
    public class Skus
    {
        /// <summary>
        /// 商品类型
        /// </summary>
        [JsonProperty("categoryName")]
        public string categoryName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int quantity { get; set; }
        /// <summary>
        /// 英文品名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string brand { get; set; }
        /// <summary>
        /// 物品中文名
        /// </summary>
        public string cnCategoryName { get; set; }
        /// <summary>
        /// 物品元数
        /// </summary>
        public string specification { get; set; }

        /// <summary>
        /// 物品描述
        /// </summary>
        public string unitDescription { get; set; }
    }
}
