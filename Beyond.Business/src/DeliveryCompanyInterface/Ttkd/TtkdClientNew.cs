/*
 * Obtains a Ttkd tracking number over HTTP by posting a TtkdRequest as JSON to a configured URL
 * and reading back a TrackingResponse. The parameterless GetTrackingNumber sends whatever request
 * is held in _jpPostRequest. The overload taking a TrackingNumberRequest validates it, rebuilds
 * _jpPostRequest from receiver and sender info, calls the parameterless method and maps the reply
 * into a TrackingNumberResponse, throwing when the service reports failure. ChangeDistrictName is
 * a separate static lookup over district mappings stored as JSON in a key-value configuration
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Business.Common;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.Ttkd;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.Ttkd;
using BeyondV3.Utility;
using Newtonsoft.Json;

namespace Beyond.Business.DeliveryCompanyInterface.Ttkd
{
    public class TtkdClientNew
    {
        /// <summary>
        /// Held between calls. The overload taking a TrackingNumberRequest overwrites it, so an
        /// instance keeps the last request it built.
        /// </summary>
        private TtkdRequest _jpPostRequest;

        private readonly string _url;

        public TtkdClientNew(TtkdRequest request, string url)
        {
            this._jpPostRequest = request;
            this._url = url;
        }

        /// <summary>
        /// 获取天天单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<TtkdResponse> GetTrackingNumber()
        {
            // Validates the held request's order number and consignee region before anything is
            // sent.
            CheckRequestParam();
            var jsonRequest = JsonConvert.SerializeObject(this._jpPostRequest);
            HttpHelperAgent5 http = new HttpHelperAgent5();
            // Posts the serialized request to _url. The raw JSON reply is deserialized and
            // returned without inspecting Result, so success checks are left to the caller.
            var jsonResponse = http.DoPost(this._url, jsonRequest);
            TrackingResponse<TtkdResponse> ttkdResponse = JsonConvert.DeserializeObject<TrackingResponse<TtkdResponse>>(jsonResponse);
            return ttkdResponse;
        }

        /// <summary>
        /// 天天dps获取底单号
        /// </summary>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            CheckRequestParam(request);
            // ChannelCode is fixed to "TT". SenderInfo is read here without a prior check, so
            // callers must supply it.
            this._jpPostRequest = new TtkdRequest
            {
                ChannelCode = "TT",
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                OrderNo = request.OrderCode,
                ShipperPostCode = request.SenderInfo.SenderPostCode,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperCounty = request.SenderInfo.SenderDistrict,
                ShipperName = request.SenderInfo.SenderName,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperStreet = request.SenderInfo.SenderAddress
            };
            // Goes through the parameterless method, which validates the newly built request
            // again.
            TrackingResponse<TtkdResponse> ttkdResponse = GetTrackingNumber();

            // A Result that converts to 0 means failure. Each ErrorMsg is followed by ';', e.g.
            // errors "a" and "b" give the message "a;b;".
            if (Convert.ToInt32(ttkdResponse.Result) == 0)
            {
                var strBuilder = new StringBuilder();
                foreach (ErrorResponse err in ttkdResponse.Error)
                {
                    strBuilder.AppendFormat("{0};", err.ErrorMsg);
                }
                throw new Exception(strBuilder.ToString());
            }
            // DestCode joins BigPen and DivisionCode with one space, e.g. "A1" and "B2" give "A1
            // B2". The packaging site name and code fill the area and dispatch-center fields.
            return new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = ttkdResponse.Data.TrackingNumber,
                DestCode = string.Format("{0} {1}", ttkdResponse.Data.BigPen, ttkdResponse.Data.DivisionCode),
                PackagedArea = ttkdResponse.Data.PackageSiteName,
                DispatchCenterCode = ttkdResponse.Data.PackageSiteCode//处理中心代码
            };
        }

        /// <summary>
        /// 验证请求参数
        /// </summary>
        /// <param name="request"></param>
        private void CheckRequestParam(TrackingNumberRequest request)
        {
            // Errors gather into one message. The address checks are skipped when ReceiveInfo is
            // null so it is never dereferenced.
            StringBuilder builder = new StringBuilder();
            if (string.IsNullOrEmpty(request.OrderCode))
            {
                builder.Append("订单号不能为空！\r\n");
            }
            if (request.ReceiveInfo == null)
                builder.Append("获取天天单号，收件人信息不能为空！\r\n");
            if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveProvince))
                builder.Append("获取天天单号，收件人省份不能为空");
            if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveCity))
                builder.Append("获取天天单号，收件人市不能为空");
            if (request.ReceiveInfo != null && string.IsNullOrEmpty(request.ReceiveInfo.ReceiveDistrict))
                builder.Append("获取天天单号，收件人区不能为空");
            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }

        /// <summary>
        /// Checks the held TtkdRequest fields the service needs. Unlike the overload above, it
        /// appends messages without line breaks.
        /// </summary>
        private void CheckRequestParam()
        {
            StringBuilder builder = new StringBuilder();
            if (string.IsNullOrEmpty(this._jpPostRequest.OrderNo))
            {
                builder.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(this._jpPostRequest.ConsigneeStateOrProvince))
                builder.Append("获取天天单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(this._jpPostRequest.ConsigneeCity))
                builder.Append("获取天天单号，收件人市不能为空");
            if (string.IsNullOrEmpty(this._jpPostRequest.ConsigneeCounty))
                builder.Append("获取天天单号，收件人区不能为空");
            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }

        /// <summary>
        /// 对比查询区域特殊方法
        /// </summary>
        /// <param name="city"></param>
        /// <param name="districtName"></param>
        /// <returns></returns>
        public static ChangeDistrictObject ChangeDistrictName(string city, string districtName)
        {
            //获取配置数据
            Sys_KeyValueCommon result = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("DistrictData", "TTkdData");
            // The config record's Value holds a JSON list of ChangeDistrictObject entries.
            var districtNodes = JsonHelper.JSONToObject<List<ChangeDistrictObject>>(result.Value);
            // A match needs both city and localName equal to the inputs exactly. With no match,
            // FirstOrDefault yields the type's default value.
            ChangeDistrictObject resultDistrictObject = districtNodes.FirstOrDefault(w => w.city == city && w.localName == districtName);
            return resultDistrictObject;
        }
    }
}
