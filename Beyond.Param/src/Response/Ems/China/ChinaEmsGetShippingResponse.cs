/*
 * Binds a postal reply's tracking number, group order number and file list, reusing the common
 * FileInfosItem entry for each file.
 */
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beyond.Param.Response.Ems.China
{
    /// <summary>
    /// The fileInfos list stays null when its key is absent.
    /// </summary>
    public class ChinaEmsGetShippingResponse
    {
        /// <summary>
        /// 邮政国内包裹单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// 集团邮件号，集团转化日期时可能存在非正常录入的集团单
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 文件信息列表
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfosItem> fileInfos { get; set; }
    }
}
