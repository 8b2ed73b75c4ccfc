/*
 * Top-level JSON envelope of a reply: a result code, a message, a SevenElevenDataResponse payload
 * and a list of ErrorResponse. Data and Error start null and stay null when their keys are
 * missing, so callers must null-check them before reading.
 */
using System;
using System.Collections.Generic;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;

namespace Beyond.Param.Response.TwSevenEleven
{
    [Serializable]
    public class SevenElevenRespose
    {
        /// <summary>
        /// Stored as a string, so the result code must be compared as text, for example "2" rather
        /// than the number 2.
        /// </summary>
        private string _Result;

        /// <summary>
        /// 接口返回结果:
        ///2：为成功
        ///4：为失败
        /// </summary>
        [JsonProperty("result")]
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private string _Msg;

        /// <summary>
        /// 错误代码
        /// </summary>
        [JsonProperty("msg")]
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        private SevenElevenDataResponse _Data = null;

        /// <summary>
        /// 成功时返回的数据
        /// </summary>
        [JsonProperty("data")]
        public SevenElevenDataResponse Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private List<ErrorResponse> _error = null;

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errors")]
        public List<ErrorResponse> Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
