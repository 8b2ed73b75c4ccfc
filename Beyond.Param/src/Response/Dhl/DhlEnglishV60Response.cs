/*
 * Models the DHL reply envelope with result, msg, data and errors keys, reusing ErrorResponse from
 * the common namespace for error entries.
 */
using Beyond.Param.Request.Dhl;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.Dhl
{
    /// <summary>
    /// DHL返回数据
    /// </summary>
    [Serializable]
    public class DhlEnglishV60Response
    {
        /// <summary>
        /// The data key binds to the DhlData type and is null if absent.
        /// </summary>
        [JsonProperty("data")]
        public DhlData DhlData { set; get; }

        /// <summary>
        /// 返回信息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { set; get; }

        /// <summary>
        /// 处理结果
        /// </summary>
        [JsonProperty("result")]
        public string Result { set; get; }

        [JsonProperty("errors")]
        public List<ErrorResponse> Error { set; get; }
    }
}
