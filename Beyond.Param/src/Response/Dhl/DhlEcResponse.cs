/*
 * Defines FileInfo, one printable file entry with type, business type and download link, and
 * DhlEcResponse, which pairs a tracking number with a list of those entries. The receptacle reply
 * in this namespace reuses the same FileInfo.
 */
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.Dhl
{
    [Serializable]
   public class FileInfo
    {
        /// <summary>
        /// 数据类型：LABEL:袋单标签
        /// MAWB_LABEL：大包标签
        /// PICK_LIST：配货单
        /// </summary>
        [JsonProperty("fileType")]
        public string FileType { set; get; }
        /// <summary>
        /// 业务类型：bigbag_label_pdf小包标签
        /// badbag_label_pdf：大包标签
        /// pick_list_pdf：配货单
        /// </summary>
        [JsonProperty("fileBizType")]
        public string FileBizType { set; get; }
        /// <summary>
        /// 打印信息下载地址
        /// </summary>
        [JsonProperty("fileUrl")]
        public string FileUrl { set; get; }
    }

    /// <summary>
    /// Mirrors the per-shipment item of the receptacle reply; both bind the fileInfos and
    /// trackingNumber keys the same way.
    /// </summary>
    [Serializable]
    public class DhlEcResponse
    {
        /// <summary>
        /// 下单成功的包裹标签列表
        /// PDF格式，base64编码
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfo> FileInfos { set; get; }

        /// <summary>
        /// DHLg系统包裹ID，
        /// 客户下单的唯一标识
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { set; get; }
    }
}
