using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// One product line of an order. ProductWeight is a float while the order Weight is a decimal,
    /// so copying between them converts types and may lose precision. Nothing here ties the line
    /// weights to the order total.
    /// </summary>
    public class Products
    {
        /// <summary>
        /// 海关目录商品名称
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// 海关备案编号
        /// </summary>
        public string CatalogID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品申报单价
        /// </summary>
        public decimal ProductPrice { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int ProductNum { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public float ProductWeight { get; set; }

        /// <summary>
        /// SKU of the product line. It is not length-checked here.
        /// </summary>
        public string ProductSKU { get; set; }
    }
}
