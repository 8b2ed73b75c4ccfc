/*
 * Maps the JPPOST JSON reply envelope: a result string and message, a data payload with tracking
 * number and label files, and a list of errors.
 */
using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.JpPost
{
    [Serializable]
    public class JpPostRespose
    {
        [JsonProperty("result")]
        public string Result { get; set; }
        [JsonProperty("msg")]
        public string Msg { get; set; }
        [JsonProperty("data")]
        public JpPostData Data { get; set; }
        /// <summary>
        /// Named Error but bound to the JSON key errors, which holds a list.
        /// </summary>
        [JsonProperty("errors")]
        public List<ErrorResponse> Error { get; set; }

    }
    /// <summary>
    /// Payload under data; FileInfos uses the shared FileInfosItem type, not FzPost's FileInfos
    /// class.
    /// </summary>
    [Serializable]
    public class JpPostData
    {
        /// <summary>
        /// 物流单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
        /// <summary>
        /// 面单文件
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfosItem> FileInfos { get; set; }
    }
}
