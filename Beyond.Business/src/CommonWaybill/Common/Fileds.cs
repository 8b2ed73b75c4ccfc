using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;

namespace Beyond.Business.CommonWaybill.Common
{
    /// <summary>
    /// Header fields shared by one waybill, keyed by its document ID and tracking number.
    /// </summary>
    public class MstFileds
    {
        /// <summary>
        /// 单证ID
        /// </summary>
        public long TransportFormMstID { get; set; }
       
        /// <summary>
        /// 跟踪号
        /// </summary>
        public string OSDeliveryCode { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// Charge fields kept apart from the header so they can be filled on their own.
    /// </summary>
    public class ExtendFieds
    {
        /// <summary>
        /// 运费币种
        /// </summary>
        public string FreightCurrency { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 标记金额
        /// </summary>
        public decimal ActualAmount { get; set; }
    }

    /// <summary>
    /// Item name fields, holding the Chinese declaration name and the product alias.
    /// </summary>
    public class ItemFileds
    {
        /// <summary>
        /// 出口中文申报名称
        /// </summary>
        public string ProductCatalogName { get; set; }
        /// <summary>
        /// 商品别名
        /// </summary>
        public string ProductName { get; set; }

    }
    /// <summary>
    /// One customs line of a waybill, repeating the header ID and tracking number so each row
    /// stands alone.
    /// </summary>
    public class ItemInfo
    {
        /// <summary>
        /// 单证ID
        /// </summary>
        public long TransportFormMstID { get; set; }
        /// <summary>
        /// 跟踪号
        /// </summary>
        public string OSDeliveryCode { get; set; }
        /// <summary>
        /// 总重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// Identifies this item row within the waybill given by TransportFormMstID.
        /// </summary>
        public long TransportFormItemID { get; set; }
        //SKU
        public string ItemSKU { get; set; }
        /// <summary>
        /// 个数
        /// </summary>
        public int ProductNum { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal ProductUnitPrice { get; set; }
        /// <summary>
        /// 申报重量
        /// </summary>
        public decimal ProdrctNetWeight { get; set; }
        /// <summary>
        /// Held as an int flag, not a bool, so it keeps whatever value the source column holds.
        /// </summary>
        public int IsApplyByLevel { get; set; }
        /// <summary>
        /// 保险编码
        /// </summary>
        public string TaxNo { get; set; }

        /// <summary>
        /// 完税计算价格 个数乘以单价
        /// </summary>
        public decimal CalculateValue { get; set; }
        /// <summary>
        /// 完税报关价格
        /// </summary>
        public decimal DefinedValue { get; set; }

        /// <summary>
        /// 完税价格高价对应保税编码
        /// </summary>
        public string HeightValueTaxNo { get; set; }

        /// <summary>
        /// 完税价格低价对应保税编码
        /// </summary>
        public string LowValueTaxNo { get; set; }
        /// <summary>
        /// 完税价格
        /// </summary>
        public decimal TaxPaidPrice { get; set; }
        /// <summary>
        /// 完税对应价格范围起始值
        /// </summary>
        public decimal TaxPaidPriceBegin { get; set; }
        /// <summary>
        /// 完税对应价格范围结束值
        /// </summary>
        public decimal TaxPaidPriceEnd { get; set; }

        /// <summary>
        /// These two sit beside the declared ProdrctNetWeight and the total Weight; keep each unit
        /// consistent with its source.
        /// </summary>
        public decimal NetWeight { get; set; }
        public decimal GrossWeight { get; set; }

        public string ChineseBrand { get; set; }
        public string EnglishBrand { get; set; }
        public string ApplyName { get; set; }
        public string ApplyEnName { get; set; }
        /// <summary>
        /// Lower-case names are kept as they stand, since serialized output may depend on them.
        /// </summary>
        public string type { get; set; }
        public string countryCode { get; set; }
    }

    /// <summary>
    /// A carrier-specific rule that gives the replacement value for the listed filter fields.
    /// </summary>
    public class ReplaceRule
    {
        /// <summary>
        /// 承运商代码
        /// </summary>
        public string ExpressCompany { get; set; }
        /// <summary>
        /// 用于筛选的字段
        /// </summary>
        public List<string> FilterFileds { get; set; }
        /// <summary>
        /// 替换后的字段值
        /// </summary>
        public string ReplaceFiled { get; set; }
    }
}
