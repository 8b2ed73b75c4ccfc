/*
 * Builds a GetDGShippingNumRequest from a generic tracking-number request, posts it as JSON to the
 * shipment.getShippingNumber action and maps the reply to a TrackingNumberResponse. Before
 * sending, the receiver city goes through a mapping read from the key-value configuration table,
 * so a city, or a city plus district, can be rewritten. Failures surface as exceptions: a missing
 * order code, a null reply, or a reply message containing the failure word, in which case the
 * reply's error messages are joined into the exception text. Each call builds its own request, and
 * the URL is the only value set at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Beyond.Param.Request.Ems.China;
using Beyond.Param.Response.Ems.China;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.Common;
using Beyond.Business.SystemBase;

namespace Beyond.Business.DeliveryCompanyInterface.Ems.ChinaEms
{
    public class DgmemsAPIClient
    {
        private const string ChannelCode = "EMS";
        private const string ChannelCodeServer = "9";
        private readonly string _url;

        private readonly GetDGShippingNumRequest _request;

        private readonly ChinaEmsGetShippingNumberRequest _emsRequest;

        public DgmemsAPIClient(string url)
        {
            _url = url;
        }

        /// <summary>
        /// Looks up a replacement city in a JSON object stored under
        /// AddressMapping/ExpressCompanyCode, trying the city alone first and then "city|district".
        /// For city "X" and district "Y", a map {"X|Y":"Z"} yields "Z", while an entry for "X" wins
        /// over any "X|Y" entry. Any miss returns the city unchanged.
        /// </summary>
        private string getDicAddress(string consigneeCity, string receiveDistrict)
        {
            // If either part is empty, no lookup is made and the city is returned as given, even
            // when it is null or empty.
            if (string.IsNullOrEmpty(consigneeCity) || string.IsNullOrEmpty(receiveDistrict))
            {
                return consigneeCity;

            }
            // The mapping is fetched through Sys_KeyValueCommonBLL each time this runs. A blank or
            // whitespace-only value means there is no mapping.
            string v = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("AddressMapping", "ExpressCompanyCode");
            if (string.IsNullOrEmpty(v)||string.IsNullOrEmpty(v.Trim()))
            {
                return consigneeCity;
            }
            // A JSON literal null gives a null dictionary and falls through to the unchanged city.
            // Text that is not a JSON object makes DeserializeObject throw.
            var dic = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(v);
            if (dic != null)
            {
                if (dic.ContainsKey(consigneeCity))
                {
                    return dic[consigneeCity];
                }
                else
                {
                    var cityDistrictKey = $"{consigneeCity}|{receiveDistrict}";
                    if (dic.ContainsKey(cityDistrictKey))
                    {
                        return dic[cityDistrictKey];
                    }
                    return consigneeCity;
                }
            }
            return consigneeCity;
           
        }

        /// <summary>
        /// _url is a format string whose {0} receives the action name. The reply is deserialized
        /// without a status check; the public overload checks it afterwards.
        /// </summary>
        private TrackingResponse<ChinaEmsGetShippingResponse> GetTrackingNumber(GetDGShippingNumRequest _emsRequest)
        {
            string jsonRequest = JsonConvert.SerializeObject(_emsRequest);

            string url = string.Format(_url, "shipment.getShippingNumber");
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<ChinaEmsGetShippingResponse>>(httpResponse);
        }




        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="request">获取单号请求</param>
        /// <returns>单号返回</returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // Only the order code is validated here. SenderInfo and ReceiveInfo are dereferenced
            // directly below, so they must be non-null.
            if (string.IsNullOrEmpty(request.OrderCode))
            {
                throw new Exception("订单号不能为空！");
            }
           
            // ConsigneeCity holds the mapped value from getDicAddress, while ConsigneeCounty keeps
            // the raw district. customChannelCode is fixed to DGEMS for every request.
            var _emsRequest = new GetDGShippingNumRequest
            {
                OrderNo = request.OrderCode,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPostCode = request.SenderInfo.SenderPostCode,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperCounty = request.SenderInfo.SenderCountry,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneeCity = getDicAddress(request.ReceiveInfo.ReceiveCity, request.ReceiveInfo.ReceiveDistrict),
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,

                Weight = request.CargoTotalWeight,
                
                customChannelCode = "DGEMS"
            };

            //获取返回值
            TrackingResponse<ChinaEmsGetShippingResponse> result = GetTrackingNumber(_emsRequest);
            if (result == null)
            {
                throw new Exception("调用换号服务返回值为空");
            }
            // Failure is recognised only by the reply message containing the word 失败. Any other
            // message is treated as success, and Data is read.
            if (result.Msg.Contains("失败"))
            {
                StringBuilder errorStr = new StringBuilder();
                // Each error message is followed by a semicolon, so errors "a" and "b" give the
                // exception text "a;b;".
                foreach (ErrorResponse error in result.Error)
                {
                    errorStr.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(errorStr.ToString());
            }
            else
            {//返回正确结果
                // LabelUrl takes the first file's URL when the list has a non-null first element;
                // otherwise it is an empty string.
                return new TrackingNumberResponse
                {
                    OrderCode = request.OrderCode,
                    IsSuccess = true,
                    TrackingNumer = result.Data.TrackingNumber,

                    LabelUrl = result.Data.fileInfos.Any() && result.Data.fileInfos[0] != null ? result.Data.fileInfos[0].FileUrl : ""
                };
            }
        }

        /// <summary>
        /// Collects a message for each missing required field (order number, province, city,
        /// county) and throws one exception holding all of them. A request missing both city and
        /// county therefore reports both.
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
