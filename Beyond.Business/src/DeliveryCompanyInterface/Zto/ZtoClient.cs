/*
 * Gets ZTO waybill numbers through a JSON POST to a configured URL. The parameterless
 * GetTrackingNumber validates and posts whatever _ztoRequest currently holds. The overload taking
 * a TrackingNumberRequest first replaces _ztoRequest with a request built from the order's stored
 * delivery code and its sender and receiver details. It then calls the parameterless method and
 * maps the reply into a TrackingNumberResponse. CheckRequestParam runs before every HTTP call.
 */
using System;
using System.Linq;
using System.Text;
using Beyond.Param.Response.Common;
using Beyond.Param.Request.Zto;
using Newtonsoft.Json;
using Beyond.Param.Enum;
using Beyond.Business.Common;
using Beyond.Param.Response.Zto;
using MariaDbSqlClient;
using Beyond.Business.Data;
using Beyond.Param.Request.Common;

namespace Beyond.Business.DeliveryCompanyInterface.Zto
{
    public class ZtoClient
    {
        private const string ChannelCode = "ZTO";

        /// <summary>
        /// Not readonly because the TrackingNumberRequest overload replaces it.
        /// </summary>
        private ZtoRequest _ztoRequest;

        private readonly string _url;

        public ZtoClient(ZtoRequest request, string url)
        {
            // The channel code is stamped onto the caller's request object itself.
            request.ChannelCode = ChannelCode;
            _ztoRequest = request;
            _url = url;
        }

        public TrackingResponse<ZtoResponse> GetTrackingNumber()
        {
            CheckRequestParam();
            string jsonData = JsonConvert.SerializeObject(_ztoRequest);

            HttpHelperAgent5 hpHelper = new HttpHelperAgent5();
            var resultString = hpHelper.DoPost(_url, jsonData, "application/json;charset=utf-8", null);

            return JsonConvert.DeserializeObject<TrackingResponse<ZtoResponse>>(resultString);
        }
        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // The ZTO order number sent is the OSDeliveryCode stored for this transport order,
            // looked up through a parameter bound to the order code.
            string sql = @"SELECT OSDeliveryCode  FROM TR_TransportFromMst WITH ( NOLOCK ) where TransportOrderCode=@Num";

            object obj = CommonSqlHelper.ExecuteScalar(sql, new SqlParameter("@Num", request.OrderCode));

            // This replaces any request given to the constructor. A missing row or null value
            // leaves OrderNo empty, so validation throws "订单号不能为空！" before anything is posted.
            // CustomChannelCode is fixed at "DT46".
            _ztoRequest = new ZtoRequest
            {
                OrderNo = obj != null ? obj.ToString() : "",
                ChannelCode = ChannelCode,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperCounty = request.SenderInfo.SenderDistrict,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                CustomChannelCode="DT46"
            };
            var result = GetTrackingNumber();
            // A Result of 0 means failure; every ErrorMsg is joined with a trailing ";", so errors
            // A and B give "A;B;".
            if (Convert.ToInt32(result.Result) == 0)
            {
                var msg = new StringBuilder();
                foreach (ErrorResponse error in result.Error)
                {
                    msg.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(msg.ToString());
            }
            // LabelUrl takes the first file's URL, or "" when fileInfos is null or empty.
            var response = new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = result.Data.TrackingNumber,
                DestCode = result.Data.NetworkCode,
                OriginCode = result.Data.BigPen,
                PackagedArea = result.Data.PackageSiteName,
                LabelUrl = result.Data.fileInfos !=null&&result.Data.fileInfos.Count>0 ? result.Data.fileInfos[0].FileUrl : ""
            };
            return response;
        }

        private void CheckRequestParam()
        {
            var msg = new StringBuilder();
            if (string.IsNullOrEmpty(_ztoRequest.OrderNo))
            {
                msg.Append("订单号不能为空！");
            }
            // Each missing consignee field adds its own message, and all of them are reported
            // together in one exception.
            if (string.IsNullOrEmpty(_ztoRequest.ConsigneeStateOrProvince)) msg.Append("获取中通快递单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(_ztoRequest.ConsigneeCity)) msg.Append("获取中通快递单号，收件人市不能为空");
            if (string.IsNullOrEmpty(_ztoRequest.ConsigneeCounty)) msg.Append("获取中通快递单号，收件人区不能为空");
            if (msg.Length > 0) throw new Exception(msg.ToString());
        }
    }
}
