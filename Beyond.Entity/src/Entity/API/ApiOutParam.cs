namespace Beyond.Entity.Api
{
    /// <summary>
    /// Generic API reply. responseSuccess defaults to false, so an unset reply reads as failed.
    /// </summary>
    public class ApiOutParam
    {
        /// <summary>
        /// 成功标记
        /// </summary>
        public bool responseSuccess { get; set; }
        /// <summary>
        /// 错误信息（提示信息）
        /// </summary>
        public string responseErrMsg { get; set; }
        /// <summary>
        /// 响应编码
        /// </summary>
        public string responseCode { get; set; }
        /// <summary>
        /// 云函数响应信息
        /// </summary>
        public string responseMessage { get; set; }
    }
}
