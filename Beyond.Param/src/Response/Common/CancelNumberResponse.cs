using System.Collections.Generic;

namespace Beyond.Param.Response.Common
{
    /// <summary>
    /// Envelope for a cancel-number reply; result holds success or failure, and errors explains a
    /// failure.
    /// </summary>
    public class CancelNumberResponse
    {
        /// <summary>
        /// 请求处理标识 成功：success 失败：failure
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 返回的信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public object data { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public List<errors> errors { get; set; }
    }

    /// <summary>
    /// Lower-case name is used as it stands; one entry of the errors list.
    /// </summary>
    public class errors
    {
        /// <summary>
        /// 错误代码  
        /// </summary>
        public string errorCode { get; set; }
        /// <summary>
        /// 错误信息 用于系统分析或调试排查
        /// </summary>
        public string errorMsg { get; set; }
        /// <summary>
        /// 中文错误信息
        /// </summary>
        public string errorMsgCn { get; set; }
        /// <summary>
        /// 英文错误信息
        /// </summary>
        public string errorMsgEn { get; set; }
        /// <summary>
        /// 错误类型
        /// </summary>
        public string errorType { get; set; }
    }
}
