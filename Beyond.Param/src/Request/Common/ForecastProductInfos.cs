using System;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// 预报商品建议单商品信息)
    /// </summary>
    public class ForecastProductInfos
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string ProductName
        {
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int ProductCount
        {
            // ProductCount defaults to 0 when not set.
            get;
            set;
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string ProductUnit
        {
            get;
            set;
        }

        /// <summary>
        /// 重量
        /// </summary>
        public float ProductWeight
        {
            // Weight is a float while price is a decimal, so weights can carry binary rounding
            // error; the unit is not stated here.
            get;
            set;
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal ProductPrice
        {
            // Price is a single unit price; with count 3 and price 2.50 the line total would be
            // 7.50, but no total is stored.
            get;
            set;
        }

        /// <summary>
        /// 币种
        /// </summary>
        public Enum.EnumCurrency ProductCurrency
        {
            // Default is whatever EnumCurrency member has value 0 if none is assigned.
            get;
            set;
        }

        /// <summary>
        /// 产地
        /// </summary>
        public string SourceArea
        {
            get;
            set;
        }

        /// <summary>
        /// 备案编号
        /// </summary>
        public string ProductRecordNo
        {
            get;
            set;
        }

        /// <summary>
        /// 货源备货单号
        /// </summary>
        public string GoodPrepardNo
        {
            get;
            set;
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string ProductSpec
        {
            get;
            set;
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductSkuCode
        {
            get;
            set;
        }
    }
}
