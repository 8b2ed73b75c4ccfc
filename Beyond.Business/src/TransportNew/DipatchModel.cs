namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Plain data holder; both codes stay null until assigned, no validation.
    /// </summary>
    public class DipatchModel
    {

        /// <summary>
        /// 旗舰店物流编码
        /// </summary>
        public string TaobaoLP { get; set; }

        /// <summary>
        /// 分销商物流编码
        /// </summary>
        public string DeliveryCode { get; set; }
    }
}
