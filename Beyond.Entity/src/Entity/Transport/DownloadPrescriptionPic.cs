namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 搜索处方笺
    /// </summary>
    public class DownloadPrescriptionPic
    {
        /// <summary>
        /// 物流单号
        /// </summary>
        public string DomesticDeliveryCode { get; set; }
        /// <summary>
        /// 处方笺
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public short StatusFlag { get; set; }
        /// <summary>
        /// 处方笺删除人
        /// </summary>
        public int ttfmDeleteUser { get; set; }
        /// <summary>
        /// 处方笺删除人
        /// </summary>
        public int ttomDeleteUser { get; set; }
    }
}
