namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 搜索身份证照片
    /// </summary>
    public class DownloadIDcardPic
    {
        /// <summary>
        /// 发运单号
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string DomesticDeliveryCode { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDCard { get; set; }
        /// <summary>
        /// 身份证照片
        /// </summary>
        public string IDCardFile { get; set; }
        /// <summary>
        /// 身份证照片2
        /// </summary>
        public string IDCardFileEx { get; set; }
    }
}
