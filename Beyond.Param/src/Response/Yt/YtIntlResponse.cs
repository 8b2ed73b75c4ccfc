/*
 * JSON model of a reply with a reference number, tracking number, file list and division code. Its
 * trackingNumber and fileInfos use the same keys and types as YTTJResponse, while referenceNumber
 * and divisionCode take the place of destinationAddrCode and bigPen. Keys that are absent leave
 * their properties null.
 */
using System.Collections.Generic;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Yt
{
    
    [System.Serializable]
    public class YtIntlResponse
    {
        private string _referenceNumber;
        /// <summary>
        /// 客户单号
        /// </summary>
        [JsonProperty("referenceNumber")]
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set { _referenceNumber = value; }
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
        /// Null when the reply has no fileInfos key and empty only when the JSON sends an empty
        /// array, so check both cases before indexing.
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

        private string _divisionCode;
        /// <summary>
        /// 分区码
        /// </summary>
        [JsonProperty("divisionCode")]
        public string DivisionCode
        {
            get { return _divisionCode; }
            set { _divisionCode = value; }
        }
    }
}
