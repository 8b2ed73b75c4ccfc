using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Description: Http请求动作参数
    /// </summary>
    [Serializable]
    public class WebRequestParams
    {
        /// <summary>
        /// 接口推送地址
        /// </summary>
        public string app_host { get; set; }

        /// <summary>
        /// 请求方式
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// 请求类型
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Encode { get; set; }
    }
}
