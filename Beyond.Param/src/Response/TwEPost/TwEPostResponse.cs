/*
 * Maps the TwEPost JSON reply envelope: result reports success or failure, msg describes it, data
 * carries label files and object number, and errors lists problems.
 */
using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.TwEPost
{
    /// <summary>
    /// Result stays a raw string, success or failure per its summary, rather than a bool; Error
    /// binds to the JSON key errors.
    /// </summary>
    [Serializable]
    public class TwEPostResponse
    {
        /// <summary>
        /// 成功（success）/失败（failure）
        /// </summary>
        [JsonProperty("result")]
        public string Result { get; set; }
        /// <summary>
        /// 描述信息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 面单打印文件和对象号
        /// </summary>
        [JsonProperty("data")]
        public TwEPostDataResponse Data { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errors")]
        public List<ErrorResponse> Error { get; set; }
    }
}
