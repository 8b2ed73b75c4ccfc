/*
 * Carries the label file entries and tracking number returned for Sakawa print info.
 */
using Beyond.Param.Response.Common;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Sakawa
{
    public class SakawaPrintInfoResponse
    {
        /// <summary>
        /// 获取面单文件地址信息
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfosItem> FileInfos { get; set; }

        /// <summary>
        /// No JsonProperty, so bound by name.
        /// </summary>
        public string TrackingNumber { get; set; }
    }
}
