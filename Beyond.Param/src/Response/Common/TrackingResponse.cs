/*
 * Defines the generic reply envelope: a result string, a message, a payload whose type the caller
 * picks through T, and a list of error code and message pairs. Newtonsoft.Json binds the lowercase
 * keys result, msg, data and errors to these properties.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Common
{
    [Serializable]
    public class ErrorResponse
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        [JsonProperty("errorCode")]
        public string ErrorCode
        {
            get;
            set;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errorMsg")]
        public string ErrorMsg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Deserializing into TrackingResponse&lt;X&gt; shapes the data key as X; when the key is
    /// missing, Data stays default(T), which is null for reference types.
    /// </summary>
    [Serializable]
    public class TrackingResponse<T>
    {
        /// <summary>
        /// 处理结果
        /// </summary>
        [JsonProperty("result")]
        public string Result
        {
            get;
            set;
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg
        {
            get;
            set;
        }
        /// <summary>
        /// 返回单号信息
        /// </summary>
        [JsonProperty("data")]
        public T Data
        {
            get;
            set;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errors")]
        public List<ErrorResponse> Error
        {
            get;
            set;
        }
    }
}
