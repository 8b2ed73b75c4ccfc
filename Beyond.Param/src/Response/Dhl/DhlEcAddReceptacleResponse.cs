/*
 * Models a reply holding a list of shipment results, each pairing a tracking number with label
 * files described by the FileInfo type from the DHL response namespace.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.Dhl
{
    [Serializable]
    public class DhlEcAddReceptacleResponse
    {
        /// <summary>
        /// Null when the reply omits shipmentResponseList.
        /// </summary>
        [JsonProperty("shipmentResponseList")]
        public List<DhlEcAddReceptacleDataResponse> ShipmentResponseList { set; get; }


    }
    [Serializable]
    public class DhlEcAddReceptacleDataResponse {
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
