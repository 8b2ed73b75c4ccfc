namespace Beyond.Common
{
    /// <summary>
    /// 箱子信息
    /// </summary>
    public class BoxInfo
    {
        /// <summary>
        /// 交货单号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 箱子ID
        /// </summary>
        public string BoxID { get; set; }
        /// <summary>
        /// 箱子名字
        /// </summary>
        public string BoxName { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public string Boxlength { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public string Boxwidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public string Boxheight { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string Boxweight { get; set; }

    }
}
