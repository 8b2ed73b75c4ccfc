/*
 * Creates an EMS shipment from a GetDGShippingNumRequest supplied at construction. GetNumber
 * checks the order number and the consignee province, city and county, posts the request as JSON
 * to the shipment.create action, and returns the deserialized DGEMSResponse. The constructor also
 * prepares a smaller number request that holds only the order number and custom channel code. The
 * private GetTrackingNumber sends that request to one of two actions, chosen by the channel code.
 * _url is a format string whose {0} receives the action name.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Beyond.Param.Request.Ems.China;
using Beyond.Param.Response.Ems.China;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.Common;

namespace Beyond.Business.DeliveryCompanyInterface.Ems.ChinaEms
{
    public class DgyzEMSClient
    {
        private const string ChannelCode = "EMS";
        private const string ChannelCodeServer = "9";
        private readonly string _url;

        private readonly GetDGShippingNumRequest _request;

        private readonly ChinaEmsGetShippingNumberRequest _emsRequest;

        /// <summary>
        /// req must be non-null, because its OrderNo and customChannelCode are copied into the
        /// number request here.
        /// </summary>
        public DgyzEMSClient(string url, GetDGShippingNumRequest req)
        {
            _url = url;
            _request = req;
            _emsRequest = new ChinaEmsGetShippingNumberRequest
            {
                OrderNo = req.OrderNo,
                CustomChannelCode = req.customChannelCode
            };
        }

        /// <summary>
        /// 打为邮政
        /// </summary>
        /// <returns></returns>
        public DGEMSResponse GetNumber()
        {
            // Only shipment creation is performed, and its response is returned unchanged without
            // a status check.
            DGEMSResponse createResult = CreateShipment();

            return createResult;
        }

        private TrackingResponse<ChinaEmsGetShippingResponse> GetTrackingNumber()
        {
            // The channel code is set to EMS just before sending, overwriting whatever the request
            // held.
            _emsRequest.ChannelCode = ChannelCode;
            CheckRequestParam(_emsRequest);

            string jsonRequest = JsonConvert.SerializeObject(_emsRequest);
            string httpAction = "";
            // The comparison is exact and case-sensitive. SZEMS selects the
            // fpx.shippingservice.shipment.getFest action; any other value, including null,
            // selects shipment.getShippingNumber.
            if (_emsRequest.CustomChannelCode == "SZEMS")
            {
                httpAction = "fpx.shippingservice.shipment.getFest";
            }
            else
            {
                httpAction = "shipment.getShippingNumber";
            }

            string url = string.Format(_url, httpAction);
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<ChinaEmsGetShippingResponse>>(httpResponse);
        }

        /// <summary>
        /// 创建货件
        /// </summary>
        /// <returns></returns>
        private DGEMSResponse CreateShipment()
        {
            // Validation runs before anything is sent, so an incomplete request throws without a
            // network call.
            CheckRequestParam2(_request);

            string jsonRequest = JsonConvert.SerializeObject(_request);

            string url = string.Format(_url, "shipment.create");
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<DGEMSResponse>(httpResponse);
        }

        /// <summary>
        /// 校验请求参数
        /// </summary>

        private void CheckRequestParam(ChinaEmsGetShippingNumberRequest emsRequest)
        {
            // The number request needs only the order number; a missing one throws with the
            // order-number message.
            StringBuilder errorStr = new StringBuilder();
            if (string.IsNullOrEmpty(emsRequest.OrderNo))
            {
                errorStr.Append("订单号不能为空！");
            }

            if (errorStr.Length > 0)
            {
                throw new Exception(errorStr.ToString());
            }
        }
        /// <summary>
        /// Accumulates one message per missing field before throwing, so several gaps are reported
        /// in a single exception text.
        /// </summary>
        private void CheckRequestParam2(GetDGShippingNumRequest req)
        {
            StringBuilder errorStr = new StringBuilder();
            if (string.IsNullOrEmpty(req.OrderNo))
            {
                errorStr.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(req.ConsigneeStateOrProvince))
                errorStr.Append("获取中国邮政单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(req.ConsigneeCity))
                errorStr.Append("获取中国邮政单号，收件人市不能为空");
            if (string.IsNullOrEmpty(req.ConsigneeCounty))
                errorStr.Append("获取中国邮政单号，收件人区不能为空");

            if (errorStr.Length > 0)
            {
                throw new Exception(errorStr.ToString());
            }
        }
    }
}
