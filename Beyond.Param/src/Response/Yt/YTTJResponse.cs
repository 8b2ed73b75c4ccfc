/*
 * JSON model of a reply with a destination area code, a tracking number, a file list and a BigPen
 * string, each bound to its key by attribute. Every property is a plain wrapper over a private
 * field that starts null, so a missing key leaves its property null.
 */
using System.Collections.Generic;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Yt
{
    [System.Serializable]
    public class YTTJResponse
    {

        private string _destinationAddrCode;
        /// <summary>
        /// 目的地区代
        /// </summary>
        [JsonProperty("destinationAddrCode")]
        public string DestinationAddrCode
        {
            get { return _destinationAddrCode; }
            set { _destinationAddrCode = value; }
        }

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

        /// <summary>
        /// FileInfosItem comes from the Common namespace and is also used by YtIntlResponse and
        /// ZtoResponse, while YundaResponseNew uses its own FileInfos class.
        /// </summary>
        private List<FileInfosItem> _fileInfos;
        /// <summary>
        /// 获取回传的PDF链接
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfosItem> FileInfos
        {
            get { return _fileInfos; }
            set { _fileInfos = value; }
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
    }
}
