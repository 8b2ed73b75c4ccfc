/*
 * Holds a label-creation reply. It carries the tracking number, a list of FileInfos entries with
 * label type, Base64 label string and file business type, and routing text. Both classes are
 * marked Serializable so the whole object graph can be serialized as a unit.
 */
using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.FzPost
{
    /// <summary>
    /// 返回信息
    /// </summary>
    [Serializable]
    public class FzRespose
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("TrackingNumber")]
        public string TrackingNumber { get; set; }
        /// <summary>
        /// 面单文件列表
        /// </summary>
        public List<FileInfos> FileInfos { get; set; }
        /// <summary>
        /// 大头笔
        /// </summary>

        public string BigPen { get; set; }

        /// <summary>
        /// PackageSiteName and referenceNumber have no JsonProperty, so Newtonsoft binds them by
        /// property name, case-insensitively under default settings.
        /// </summary>
        public string PackageSiteName { get; set; }
        public string referenceNumber { get; set; }

    }

    /// <summary>
    /// Its JSON keys differ in case: FileType and FileUrl are Pascal case, fileBizType is lower
    /// camel case.
    /// </summary>
    [Serializable]
    public class FileInfos
    {
        /// <summary>
        /// 标签类型
        /// </summary>
        [JsonProperty("FileType")]
        public string FileType { get; set; }
        /// <summary>
        /// 标签BASE64位字符串
        /// </summary>
        [JsonProperty("FileUrl")]
        public string FileUrl { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        [JsonProperty("fileBizType")]
        public string FileBizType { get; set; }
    }
}
