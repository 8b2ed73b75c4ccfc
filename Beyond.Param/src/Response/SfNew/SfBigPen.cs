using System;

namespace Beyond.Param.Response.SfNew
{
    /// <summary>
    /// 老的目的地和原始地
    /// </summary>
    [Serializable]
    public class SfBigPen
    {
        /// <summary>
        /// 目的地大头笔
        /// </summary>
        [Newtonsoft.Json.JsonProperty("destcode")]
        public string Destcode { get; set; }
        /// <summary>
        /// 始发地大头笔
        /// </summary>
        [Newtonsoft.Json.JsonProperty("origincode")]
        public string Origincode { get; set; }
    }
}
