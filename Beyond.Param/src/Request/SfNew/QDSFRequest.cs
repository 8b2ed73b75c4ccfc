using System;

namespace Beyond.Param.Request.SfNew
{
    /// <summary>
    /// 青岛顺丰取号请求; serialized to JSON under the C# names as they stand (lower camel case).
    /// </summary>
    [Serializable]
    public class QDSFRequest
    {
        /// <summary>
        /// 自定义渠道
        /// </summary>
        public string customChannelCode { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 参考号
        /// </summary>
        public string referenceNo { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        public string shipperName { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string shipperPhone { get; set; }

        /// <summary>
        /// 寄件人省
        /// </summary>
        public string shipperStateOrProvince { get; set; }

        /// <summary>
        /// 寄件人市
        /// </summary>
        public string shipperCity { get; set; }

        /// <summary>
        /// 寄件人县区
        /// </summary>
        public string shipperCounty { get; set; }

        /// <summary>
        /// 寄件人详细地址
        /// </summary>
        public string shipperStreet { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string consigneeName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string consigneePhone { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        public string consigneeStateOrProvince { get; set; }

        /// <summary>
        /// 收件人市
        /// </summary>
        public string consigneeCity { get; set; }

        /// <summary>
        /// 收件人县区
        /// </summary>
        public string consigneeCounty { get; set; }

        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string consigneeStreet { get; set; }

        /// <summary>
        /// 收件公司
        /// </summary>
        public string consigneeCompanyName { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public string quantity { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string weight { get; set; }

        /// <summary>
        /// 物品描述
        /// </summary>
        public string description { get; set; }
    }
}
