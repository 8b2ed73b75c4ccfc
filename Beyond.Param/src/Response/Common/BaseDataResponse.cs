/*
 * Holds one shipment result from a JSON reply: reference and tracking numbers, the list of label
 * or document files, the sort code and a big-piece flag. Newtonsoft.Json maps each camel-case key
 * to its property, and the plain fields behind the properties keep whatever the setters store.
 */
using Beyond.Param.Response.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Beyond.Param.Response.Common
{
    public class BaseDataResponse
    {
        private string _referencenumber;
        /// <summary>
        /// 参考号
        /// </summary>
        [JsonProperty("referenceNumber")]
        public string ReferenceNumber
        {
            get { return _referencenumber; }
            set { _referencenumber = value; }
        }
        private string _trackingnumber;
        /// <summary>
        /// 物流跟踪单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber
        {
            get { return _trackingnumber; }
            set { _trackingnumber = value; }
        }
        /// <summary>
        /// Left null when the reply has no fileInfos key, so callers must check it before looping;
        /// an empty JSON array gives an empty list instead.
        /// </summary>
        private List<FileInfosItem> _fileinfos;
        /// <summary>
        /// 文件类型 type 
        /// 1：袋单
        /// 2：电子面单	
        /// 3：配货单
        /// 4: 清关单证
        /// 5: 报价单
        /// 6: 发票
        /// 7: 箱单
        /// 8: 形式发票
        /// 51: 申请称单
        /// 52: 申请袋单
        /// 53: 报价面单
        /// 54: 报价袋单
        /// 61: 数据运输文件
        /// 62: 数据袋单
        /// 入参时传0，返回的文件信息列表中若为0代表数据传输文件。
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfosItem> FileInfos
        {
            get { return _fileinfos; }
            set { _fileinfos = value; }
        }
        /// <summary>
        /// Like the other backing fields, this starts as null and changes only through its
        /// property.
        /// </summary>
        private string _divisioncode;
        /// <summary>
        /// 分拣码
        /// </summary>
        [JsonProperty("divisionCode")]
        public string DivisionCode
        {
            get { return _divisioncode; }
            set { _divisioncode = value; }
        }
        /// <summary>
        /// 大件
        /// </summary>
        [JsonProperty("bigPen")]
        public string BigPen { get; set; }
    }
}
