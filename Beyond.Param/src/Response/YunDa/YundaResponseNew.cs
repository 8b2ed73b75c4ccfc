/*
 * JSON reply model with a timestamp, reference number, tracking number, file list, BigPen, and
 * package site code and name. Each file entry is a FileInfos holding a type string and a URL
 * string. Unlike the other reply models, it uses its own FileInfos type instead of the shared
 * FileInfosItem. Every value is a string or a list that stays null when its key is absent.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beyond.Param.Response.YunDa
{
    [Serializable]
    public class YundaResponseNew
    {
        /// <summary>
        /// 当前时间
        /// </summary>
        [JsonProperty("timeStamp")]
        public string TimeStamp { get; set; }

        private string _referenceNumber;
        /// <summary>
        /// 请求时传入的订单号
        /// </summary>
        [JsonProperty("referenceNumber")]
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set { _referenceNumber = value; }
        } 
        private string _trackingNumber;
        /// <summary>
        /// 返回的运单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set { _trackingNumber = value; }
        }

        /// <summary>
        /// The property is named fileInfos in lower case, unlike its neighbours, but JsonProperty
        /// fixes the key, so renaming the property would not change the JSON.
        /// </summary>
        private List<FileInfos> _fileInfos=null;
        /// <summary>
        /// 返回的pdf码
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfos> fileInfos
        {
            get { return _fileInfos; }
            set { _fileInfos = value; }
        }
        private string _bigPen;

        /// <summary>
        /// 大笔
        /// </summary>
        [JsonProperty("bigPen")]
        public string BigPen
        {
            get { return _bigPen; }
            set { _bigPen = value; }
        }
        private string _packageSiteCode;

        /// <summary>
        /// 二维码
        /// </summary>
        [JsonProperty("packageSiteCode")]
        public string PackageSiteCode
        {
            get { return _packageSiteCode; }
            set { _packageSiteCode = value; }
        }
        private string _packageSiteName;

        /// <summary>
        /// 二维码
        /// </summary>
        [JsonProperty("packageSiteName")]
        public string PackageSiteName
        {
            get { return _packageSiteName; }
            set { _packageSiteName = value; }
        }
        
    }
    /// <summary>
    /// One file entry holding fileType and fileUrl, both read verbatim from the JSON keys of the
    /// same names, with no parsing or checks.
    /// </summary>
    public class FileInfos
    {
        private string _fileType;

        [JsonProperty("fileType")]
        public string fileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        
        private string _fileUrl;

        [JsonProperty("fileUrl")]
        public string fileUrl
        {
            get { return _fileUrl; }
            set { _fileUrl = value; }
        }
    }
}
