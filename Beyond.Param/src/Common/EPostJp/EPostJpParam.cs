using System;
using System.Collections.Generic;

namespace Beyond.Param.Common.EPostJp
{
    /// <summary>
    /// 日邮订单参数传入实体
    /// </summary>
    public class EPostJpOrderData
    {
        /// <summary>
        /// 派送方式物流单号
        /// </summary>
        public string DomesticDeliveryCode { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 目的地国家名(先法文，后日文)
        /// </summary>
        public string CountryOfDestination { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 包裹实重
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 商品价值
        /// </summary>
        public decimal ProductPriceEXR { get; set; }
        /// <summary>
        /// 转运单号
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal FreightPrice { get; set; }
    }

    /// <summary>
    /// 日邮面单打印
    /// </summary>
    public class EPostJpParam
    {
        /// <summary>
        /// 错误提醒
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// 日邮CustomerCode
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 打印日期(最好与订单一致)
        /// </summary>
        public string DateCode { get; set; }
        /// <summary>
        /// 集货仓库地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 仓储公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 分拣代码
        /// </summary>
        public string PostName { get; set; }
        /// <summary>
        /// 报价集合
        /// </summary>
        public List<EPostJpData> EPostJpDatas { get; set; }
        /// <summary>
        /// 订单参数集合
        /// </summary>
        public List<EPostJpOrderData> EPostJpOrderDatas { get; set; }
    }


    /// <summary>
    /// Marked Serializable so it can go through binary or deep-copy serialization. OrderNumber
    /// holds only the batch number; the V, P or W prefix is added from its range, for example 5
    /// becomes V5, 42 becomes P42 and 120 becomes W120.
    /// </summary>
    [Serializable]
    public class EPostJpData
    {
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 批次≤10时OrderNumber=V[批次]，10＜批次≤99时OrderNumber=P[批次]，批次＞99时OrderNumber=W[批次]
        /// </summary>
        public int OrderNumber { get; set; }
        /// <summary>
        /// 总价格【核对用】
        /// </summary>
        public decimal TotalPrice { get; set; }
    }

    /// <summary>
    /// Price is an int while EPostJpData.Freight is a decimal, so a quote price loses any fraction
    /// when it is copied from freight.
    /// </summary>
    [Serializable]
    public class EPostJpQuote
    {
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public int Price { get; set; }
    }
}
