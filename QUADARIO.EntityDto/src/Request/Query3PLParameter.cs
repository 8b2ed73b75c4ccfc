namespace QUADARIO.EntityDto.Request
{
    using System.ComponentModel;

    /// <summary>
    /// /3pl下发查询参数
    /// </summary>
    [Description("3PL下发查询参数")]
    public class Query3PLParameter
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 子单号，可为空
        /// </summary>
        public string SubscriptionNo { get; set; }
    }
}
