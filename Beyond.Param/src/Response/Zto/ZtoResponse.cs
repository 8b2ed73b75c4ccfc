/*
 * JSON model of a reply with a tracking number, package site name, BigPen, network code and file
 * list. The first four properties carry explicit JsonProperty keys. fileInfos has no attribute, so
 * Newtonsoft falls back to the property name, and its default case-insensitive matching still
 * reads the "fileInfos" key.
 */
using System.Collections.Generic;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Zto
{
    [System.Serializable]
    public class ZtoResponse
    {

        private string _trackingNumber;
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set { _trackingNumber = value; }
        }

        private string _packageSiteName;
        /// <summary>
        /// 支持站点SD-XXXXXX-XX
        /// </summary>
        [JsonProperty("packageSiteName")]
        public string PackageSiteName
        {
            get { return _packageSiteName; }
            set { _packageSiteName = value; }
        }

        private string _bigPen;
        /// <summary>
        /// 大头笔
        /// </summary>
        [JsonProperty("bigPen")]
        public string BigPen
        {
            get { return _bigPen; }
            set { _bigPen = value; }
        }

        private string _networkCode;
        /// <summary>
        /// 二维码数据
        /// </summary>
        [JsonProperty("networkCode")]
        public string NetworkCode
        {
            get { return _networkCode; }
            set { _networkCode = value; }
        }

        /// <summary>
        /// Because there is no attribute, serialization writes this list under the property name
        /// exactly as declared.
        /// </summary>
        private List<FileInfosItem> _fileInfos;
        public List<FileInfosItem> fileInfos
        {
            get { return _fileInfos; }
            set { _fileInfos = value; }
        }
    }
}
