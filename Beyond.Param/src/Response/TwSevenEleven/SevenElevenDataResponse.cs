/*
 * Wraps the list read from the JSON key "preFestResponses", which stays null when that key is
 * absent.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beyond.Param.Response.TwSevenEleven
{
    [Serializable]
    public class SevenElevenDataResponse
    {
        /// <summary>
        /// 预计返回结果给用户的相关参数
        /// </summary>
        [JsonProperty("preFestResponses")]
        public List<SevenElevenFestResponse> FestResponses { get; set; }
    }
}
