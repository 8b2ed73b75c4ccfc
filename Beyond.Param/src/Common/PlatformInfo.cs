namespace Beyond.Param.Common
{
    /// <summary>
    /// 平台信息
    /// </summary>
    public class PlatformInfo
    {
        /// <summary>
        /// A plain property bag with no checks, so null or empty values pass through as set.
        /// </summary>
        public string Email { get; set; }
        public string UserCode { get; set; }
        public int UserId { get; set; }
        public string NewUserCode { get; set; }
        public int PlatformId { get; set; }
        public string Token { get; set; }
        public string Name { get; set; }
        public string Key { get; set; }
    }

    /// <summary>
    /// The property names are lower case, so serializers that keep names unchanged emit code,
    /// message and value as written.
    /// </summary>
    public class ResultMessageRespone
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 返回提示
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public bool value { get; set; }


    }

    /// <summary>
    /// 返回参数
    /// </summary>
    public class ResultParam
    {
        /// <summary>
        /// bool类型返回
        /// </summary>
        public bool BoolOut { get; set; }
        /// <summary>
        /// 错误码
        /// </summary>
        public string strCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string StrOut { get; set; }
    }
}
