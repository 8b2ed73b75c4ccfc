using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 申报包裹信息
    /// </summary>
    public class PackageGoodsDTO
    {
        /// <summary>
        /// FPX运单号
        /// </summary>
        public string fpxOrderId { get; set; }

        /// <summary>
        /// 父单号
        /// </summary>
        public string parentFpxOrderId { get; set; }

        /// <summary>
        /// 参考单号
        /// </summary>
        public string referOrderId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string operatorName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string operatorTime { get; set; }

        /// <summary>
        /// 申报物品
        /// </summary>
        public List<PackagePrealertGoodsDTO> goodsList { get; set; }

        /// <summary>
        /// 所有的申报物品
        /// </summary>
        public List<PackagePrealertGoodsDTO> allGoodsList { get; set; }
    }

    /// <summary>
    /// 申报明细
    /// </summary>
    public class PackagePrealertGoodsDTO
    {
        /// <summary>
        /// 物品名称必填
        /// </summary>
        public string goodsName { get; set; }

        /// <summary>
        /// 参考单号
        /// </summary>
        public string referOrderId { get; set; }

        /// <summary>
        /// 品类码
        /// </summary>
        public string categoryCode { get; set; }

        /// <summary>
        /// 品类中文名
        /// </summary>
        public string categoryName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string brand { get; set; }

        /// <summary>
        /// 原产国
        /// </summary>
        public string originPlace { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int? number { get; set; }

        /// <summary>
        /// 型号、规格
        /// </summary>
        public string spec { get; set; }

        /// <summary>
        /// 如克KG、克g、毫升ml、升L、厘米cm、米m、匹pcs、条piece、个piece、套set、台set
        /// </summary>
        public string specUnit { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal? price { get; set; }

        /// <summary>
        /// A public field rather than a property, unlike every other member here, so code that only
        /// picks up properties through reflection will not see it.
        /// </summary>
        public string priceCurrency;
    }
}
