/*
 * Calls a parcel service whose URL holds a {0} placeholder for the operation name. The request
 * constructor fixes the channel code, server code and clearance port on the caller's request and
 * targets shipment.create for GetTrackingNumber. The URL-only constructor targets manifest.submit,
 * the operation GetManifest posts to. Each call posts JSON and returns the deserialized reply
 * without checking it.
 */
using System;
using Beyond.Business.Common;
using Beyond.Param.Request.Dhl;
using Newtonsoft.Json;
using Beyond.Param.Response.Dhl;
using Beyond.Param.Response.Common;

namespace Beyond.Business.DeliveryCompanyInterface.Dhl
{
    /// <summary>
    /// 由D01改进的 DHL基础产品（http://www.staging.dhlecommerceasia.com/cn/zh/home/our-solutions/express/what_is_dhl_paket_plus.html）
    /// EC:
    /// 目前：
    /// 出口基础版ESPS_STD。
    /// 业务范围：中国大陆-美国
    /// 业务起止地：国内任一城市
    /// 货物类型：文件、包裹
    /// 限运范围：3个限制
    /// 出口----1.[包裹类型]不包括目录包、印刷品包等文件包，最大体积重300L*200b*180带mm、最大重量30KG、应税价值不大于200.00 USD
    /// 出口----2.[文件类型]大小296x220mm，不超过2kg。
    /// 时效：4-6天
    /// </summary>
    public class DhlEcClient
    {
        private const string ChannelCode = "DHL-EC-v1";//正式环境
        private const string CodeServer = "36|81";
        private const string ClearancePort = "USLAX1";  //清关口岸
        private readonly DhlEcRequest _dhlEcRequest;
        private readonly string _url;

        public DhlEcClient(DhlEcRequest request, string url)
        {
            // These three constants are written into the caller's request object itself before it
            // is kept.
            request.ChannelCode = DhlEcClient.ChannelCode;
            request.ChannelCodeServer = CodeServer;
            request.ClearancePort = ClearancePort;
            _dhlEcRequest = request;
            // Replace fills every {0}, so a URL ending in /{0} ends in /shipment.create; a URL
            // without the placeholder is used unchanged.
            _url = url.Replace("{0}", "shipment.create");
        }
        public DhlEcClient(string url)
        {
            // Leaves the request field unset; this constructor pairs with GetManifest, whose
            // operation name it puts into the URL.
            _url = url.Replace("{0}", "manifest.submit");
        }

        /// <summary>
        /// 获取运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<DhlEcResponse> GetTrackingNumber()
        {
            //向Job发送数据请求换单
            string json = JsonConvert.SerializeObject(_dhlEcRequest);
            string str = new HttpHelperAgent5().DoPost(_url, json, "application/json;charset=utf-8");
            var  obj = JsonConvert.DeserializeObject<TrackingResponse<DhlEcResponse>>(str);
            return obj;
        }

        /// <summary>
        /// HUB提供创建Manifest
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TrackingResponse<DhlEcAddReceptacleResponse> GetManifest(DhlEcAddReceptacleRequest req)
        {
            // Manifest requests carry the same channel code, set on the caller's object before it
            // is serialized.
            req.ChannelCode = DhlEcClient.ChannelCode;

            //向Job发送数据请求换单
            string json = JsonConvert.SerializeObject(req);
            string str = new HttpHelperAgent5().DoPost(_url, json, "application/json;charset=utf-8");
            var obj = JsonConvert.DeserializeObject<TrackingResponse<DhlEcAddReceptacleResponse>>(str);
            return obj;
        }
    }
}
