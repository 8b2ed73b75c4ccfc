using System;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// Marked Serializable so it can be serialized by the .NET serializers that need the attribute.
    /// Every member is a plain auto-property with no checks.
    /// </summary>
    [Serializable]
    public class ProductSplitInfo
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 产品参数
        /// </summary>
        public string Propetry { get; set; }
        /// <summary>
        /// 产品目标地址
        /// </summary>
        public string ProductUrl { get; set; }
        /// <summary>
        /// 商家单号
        /// </summary>
        public string BoxOrderNo { get; set; }
        /// <summary>
        /// BoxOrderNo的图片地址
        /// </summary>
        public string BoxOrderImg { get; set; }
        /// <summary>
        /// 产品数量
        /// </summary>
        public int ProductNum { get; set; }
    }
}
