/*
 * Obtains a carrier tracking number for an order and then registers the shipment under that
 * number, using two HTTP calls. A client is built either from a ready shipment request and URL, or
 * from a generic TrackingNumberRequest, in which case the URL comes from a database config row and
 * the address fields are copied over. Both constructors fill a small number request and a full
 * shipment request, which GetNumber uses in turn. The URL is a format string whose {0} receives
 * the remote method name. GetNumberNew wraps GetNumber and throws on failure.
 */
using System;
using System.Linq;
using System.Text;
using Beyond.Param.Request.Ems.China;
using Beyond.Business.Common;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.Ems.China;
using Newtonsoft.Json;
using Beyond.Param.Enum;
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;
using Beyond.Param.Request.Common;

namespace Beyond.Business.DeliveryCompanyInterface.Ems.ChinaEms
{
    public class ChinaEmsClient
    {
        /// <summary>
        /// ChannelCode and ChannelCodeServer are written into both outgoing requests, here at
        /// construction and again before each call.
        /// </summary>
        private const string ChannelCode = "EMS";
        private const string ChannelCodeServer = "9";
        private readonly string _url;
        /// <summary>
        /// The full shipment payload; CreateShipment writes the tracking number into this same
        /// instance, so it carries state between the two calls.
        /// </summary>
        private readonly CreateShipmentRequest _request;
        /// <summary>
        /// Set only by the TrackingNumberRequest constructor; GetNumberNew reads its OrderCode, so
        /// GetNumberNew needs a client built that way.
        /// </summary>
        private readonly TrackingNumberRequest _apirequest;
        private readonly ChinaEmsGetShippingNumberRequest _emsRequest;
        public ChinaEmsClient(string url, CreateShipmentRequest req)
        {
            _url = url;
            _request = req;
            // The number request copies only the order number and custom channel code from req;
            // the rest of req is sent later by CreateShipment.
            _emsRequest = new ChinaEmsGetShippingNumberRequest()
            {
                ChannelCode = ChannelCode,
                ChannelCodeServer = ChannelCodeServer,
                OrderNo = req.OrderNo,
                CustomChannelCode = req.CustomChannelCode
            };
        }

        public ChinaEmsClient(TrackingNumberRequest request)
        {
            // Reads the first non-deleted config row for interface code SZEMS; when no row exists
            // an empty config object is used, and _url takes that object's GetDeliveryCodeUrl
            // value.
            var thirstyUrlConfig = DbHelper.Get<Sys_ThirdDeliveryInterfaceConfig>("select top 1 GetDeliveryCodeUrl,GetDeliverySingleUrl from Sys_ThirdDeliveryInterfaceConfig with(nolock) where InterfaceCode='SZEMS' and DeleteUser=0")
                                              ?? new Sys_ThirdDeliveryInterfaceConfig();
            _url = thirstyUrlConfig.GetDeliveryCodeUrl;
            _apirequest = request;
            // Maps receiver and sender fields onto the shipment request; CustomChannelCode is
            // fixed to SZEMS, which later selects the getFest method in GetTrackingNumber.
            var req = new CreateShipmentRequest()
            {
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ChannelCode = ChannelCode,
                ChannelCodeServer = ChannelCodeServer,
                OrderNo = request.OrderCode,
                CustomChannelCode = "SZEMS",
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPostCode = request.SenderInfo.SenderCode,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperCounty = request.SenderInfo.SenderCountry,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince
            };
            _request = req;
            _emsRequest = new ChinaEmsGetShippingNumberRequest()
            {
                ChannelCode = ChannelCode,
                ChannelCodeServer = ChannelCodeServer,
                OrderNo = request.OrderCode,
                CustomChannelCode = "SZEMS"
            };
        }

        /// <summary>
        /// 中国邮政获取追踪号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<ChinaEmsGetShippingResponse> GetNumber()
        {
            // Step one requests a number. Result is compared as an integer, so a null Result
            // converts to 0 and counts as failure.
            var result = GetTrackingNumber();
            if (Convert.ToInt32(result.Result) == 0)
                return result;
            // Step two runs for any first Result other than 0 and registers the shipment under the
            // number just returned.
            var creResult = CreateShipment(result.Data.TrackingNumber);
            // Only a creation Result of exactly 1 counts as success, and then the first response,
            // which holds the tracking number, is returned; any other value yields a Fail response
            // carrying the creation errors.
            if (Convert.ToInt32(creResult.Result) == 1)
                return result;
            return new TrackingResponse<ChinaEmsGetShippingResponse>()
            {
                Result = ((int)EnumIsSuccess.Fail).ToString(),
                Error = creResult.Error,
                Msg = creResult.Msg
            };
        }

        /// <summary>
        /// 中国邮政 快递单号+3 的格式返回
        /// </summary>
        /// <returns></returns>
        public TrackingNumberResponse GetNumberNew()
        {
            // The exception text is Msg followed by each ErrorMsg and a semicolon: Msg "E" with
            // errors "a" and "b" gives "Ea;b;".
            var result = GetNumber();
            if (Convert.ToInt32(result.Result) == 0)
            {
                StringBuilder err = new StringBuilder(result.Msg);
                foreach (var error in result.Error)
                {
                    err.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(err.ToString());
            }

            return new TrackingNumberResponse()
            {
                OrderCode = this._apirequest.OrderCode,
                IsSuccess = true,
                TrackingNumer = result.Data.TrackingNumber,
            };
        }


        /// <summary>
        /// 获取追踪单号
        /// </summary>
        /// <returns></returns>
        private TrackingResponse<ChinaEmsGetShippingResponse> GetTrackingNumber()
        {
            // ChannelCode is reset before each call, then the order number is checked before
            // anything is posted.
            _emsRequest.ChannelCode = ChannelCode;
            CheckRequestParam(_emsRequest);
            string request = JsonConvert.SerializeObject(_emsRequest);
            // SZEMS orders use the getFest method and all others shipment.getCustomNumber; the
            // chosen name fills {0} in _url.
            string newUrl = _emsRequest.CustomChannelCode == "SZEMS" 
                ? String.Format(_url, "fpx.shippingservice.shipment.getFest") 
                : String.Format(_url, "shipment.getCustomNumber");
            string result = new HttpHelperAgent5().DoPost(newUrl, request, "application/json;charset=utf-8");
            var ret = JsonConvert.DeserializeObject<TrackingResponse<ChinaEmsGetShippingResponse>>(result);
            return ret;
        }

        /// <summary>
        /// 中国邮政物流订单推送接口
        /// </summary>
        /// <param name="trackingCode"></param>
        /// <returns></returns>
        private TrackingResponse<CreateShipmentResponse> CreateShipment(string trackingCode)
        {
            // Channel fields and the number from GetTrackingNumber are stamped onto the shared
            // _request before validation, so the posted payload carries the latest number.
            _request.ChannelCode = ChannelCode;
            _request.ChannelCodeServer = ChannelCodeServer;
            _request.TrackingNumber = trackingCode;
            CheckRequestParam2(_request);
            string request = JsonConvert.SerializeObject(_request);
            string result = new HttpHelperAgent5().DoPost(String.Format(_url, "shipment.create"), request, "application/json;charset=utf-8");
            var ret = JsonConvert.DeserializeObject<TrackingResponse<CreateShipmentResponse>>(result);
            return ret;
        }

        /// <summary>
        /// 校验参数
        /// </summary>
        /// <param name="emsRequest"></param>
        private void CheckRequestParam(ChinaEmsGetShippingNumberRequest emsRequest)
        {
            StringBuilder errorString = new StringBuilder();
            if (string.IsNullOrEmpty(emsRequest.OrderNo))
            {
                errorString.Append("订单号不能为空！");
            }
            if (errorString.Length > 0)
                throw new Exception(errorString.ToString());
        }

        /// <summary>
        /// 校验参数
        /// </summary>
        /// <param name="req"></param>
        private void CheckRequestParam2(CreateShipmentRequest req)
        {
            // All missing fields are collected into one message before throwing, so a request
            // lacking both province and city fails once with both texts.
            StringBuilder errorString = new StringBuilder();
            if (string.IsNullOrEmpty(req.OrderNo))
            {
                errorString.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(req.ConsigneeStateOrProvince)) //改为收件省
                errorString.Append("获取中国邮政单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(req.ConsigneeCity)) //改为收件市
                errorString.Append("获取中国邮政单号，收件人市不能为空");
            if (string.IsNullOrEmpty(req.ConsigneeCounty))
                errorString.Append("获取中国邮政单号，收件人区不能为空");
            if (errorString.Length > 0)
                throw new Exception(errorString.ToString());
        }
    }
}
