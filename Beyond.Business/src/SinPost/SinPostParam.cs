using System.Collections.Generic;

namespace Beyond.Business.SinPost
{
    /// <summary>
    /// Receiver and value data for one shipment forecast; Currency defaults to USD.
    /// </summary>
    public class SinPostParam
    {
        public SinPostParam()
        {
            Currency = "USD";
        }

        /// <summary>
        /// 换单号
        /// </summary>
        public string TransportOrderCode { get; set; }

        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        public string Postcode { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 目的国家
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// 订单总价
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 订单总重
        /// </summary>
        public decimal TotalWeight { get; set; }

        /// <summary>
        /// 订单币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 订单商品
        /// </summary>
        public List< SinPostProductParam> Products { get; set; } 
    }

    /// <summary>
    /// One content line of a shipment; origin defaults to CN and currency to USD. Weight is summed
    /// into the handling unit for TRSXBI.
    /// </summary>
    public class SinPostProductParam
    {
        public SinPostProductParam()
        {
            CountryOfOrigin = "CN";
            Currency = "USD";
        }
        /// <summary>
        /// 订单参考号==换单号
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 商品重量：总重量/总数量
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// 原产国简码
        /// </summary>
        public string CountryOfOrigin { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 订单总价
        /// </summary>
        public decimal TotalPrice { get; set; }


    }
}
