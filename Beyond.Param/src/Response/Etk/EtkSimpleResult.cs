using System;

namespace Beyond.Param.Response.Etk
{
    /// <summary>
    /// 业务结果
    /// </summary>
    [Serializable]
    public class EtkSimpleResult
    {
        /// <summary>
        /// true 成功 false 失败
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// Carries the failure text; expected to be set only when Status is false.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
