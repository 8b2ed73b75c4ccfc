namespace Beyond.Business.Pda.BaseBlls
{
    /// <summary>
    /// Result of a warehouse API call: a code ("1" = success), a message and the rows found.
    /// </summary>
    public class BaseResultDataEx
    {
        /// <summary>
        /// 返回的数据
        /// </summary>
        public object BoResult { get; set; }

        /// <summary>
        /// 结果代码，"1" 成功
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
    }
}
