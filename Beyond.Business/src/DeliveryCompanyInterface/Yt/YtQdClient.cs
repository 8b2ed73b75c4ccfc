/*
 * Requests carrier tracking numbers by posting JSON to a fixed URL. One constructor takes a
 * prepared request and stamps the channel code and delivery type onto it. GetTrackingNumber() then
 * validates the order number and the receiver province, city and district before posting. The
 * URL-only constructor serves two other paths. One posts a raw JSON string without checks. The
 * other builds the request from a generic TrackingNumberRequest, converts product prices, calls
 * the validated path and turns the reply into a TrackingNumberResponse or an exception.
 */
using Beyond.Business.Common;
using Beyond.Business.Finance;
using Beyond.Param.Enum;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.Yt;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.Yt;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beyond.Business.DeliveryCompanyInterface.Yt
{
    public class YtQdClient
    {
        private const string ChannelCode = "QD-YT";
        private const string DeliveryType = "1";
        /// <summary>
        /// Not readonly because the TrackingNumberRequest overload replaces it before posting; the
        /// URL-only constructor leaves it unset until then.
        /// </summary>
        YtQdRequest _ytRequest;
        private readonly string _url;
        public YtQdClient(YtQdRequest request, string url)
        {
            // The channel fields are written into the caller's own object, so the caller sees
            // these values afterwards too.
            request.ChannelCode = ChannelCode;
            request.DeliveryType = DeliveryType;
            _ytRequest = request;
            _url = url;
        }

        /// <summary>
        /// 青岛圆通获取追踪号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<YtIntlResponse> GetTrackingNumber()
        {
            CheckRequestParam();
            string request = JsonConvert.SerializeObject(_ytRequest);
            // Posts to _url exactly as given, with no method name substituted.
            string result = new HttpHelperAgent5().DoPost(this._url, request, "application/json;charset=utf-8");
            return JsonConvert.DeserializeObject<TrackingResponse<YtIntlResponse>>(result);
        }

        /// <summary>
        /// 青岛自有物料获取追踪号
        /// </summary>
        public YtQdClient(string url)
        {
            _url = url;
        }

        public TrackingResponse<YTTJResponse> GetTrackingNumber(String param)
        {
            // param is posted as-is with no validation, and the reply is read as YTTJResponse
            // rather than YtIntlResponse.
            string result = new HttpHelperAgent5().DoPost(this._url, param, "application/json;charset=utf-8");
            return JsonConvert.DeserializeObject<TrackingResponse<YTTJResponse>>(result);
        }

        /// <summary>
        /// 青岛圆通获取追踪号（仅美国地市和第三国使用）
        /// </summary>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // Only the order number and receiver province, city and county are checked later, so
            // the sender fields here may be empty without error.
            YtQdRequest ytRequest = new YtQdRequest()
            {
                ChannelCode = ChannelCode,
                OrderNo = request.OrderCode,
                DeliveryType = DeliveryType,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPostCode = request.SenderInfo.SenderPostCode,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperStreet = request.SenderInfo.SenderAddress
            };
            _ytRequest = ytRequest;
            var skus = new List<SkusInfo>();
            var exchangeRateBll = new Fin_ExchangeRateBLL();
            foreach (var forecastProductInfose in request.ProductInfos)
            {
                // Each price is passed to MoneyCurrencyConverter with the code from
                // ChangCurrencyEnum and a fixed 1; the result is formatted to two decimals, so
                // 12.5 becomes "12.50".
                var price = exchangeRateBll.MoneyCurrencyConverter(forecastProductInfose.ProductPrice, ChangCurrencyEnum(forecastProductInfose.ProductCurrency), 1);
                var sku = new SkusInfo()
                {
                    Name = forecastProductInfose.ProductName,
                    Quantity = forecastProductInfose.ProductCount.ToString(),
                    UnitValue = price.ToString("0.00")
                };
                skus.Add(sku);
            }
            _ytRequest.Skus = skus;
            // Calls the parameterless overload, which validates the request just built and posts
            // it.
            var result = this.GetTrackingNumber();
            if (Convert.ToInt32(result.Result) == 0)
            {
                // Only the ErrorMsg entries are joined here, each followed by a semicolon;
                // result.Msg is not part of the message.
                StringBuilder err = new StringBuilder();
                foreach (var error in result.Error)
                {
                    err.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(err.ToString());
            }
            // OriginCode and LabelUrl both take the first file URL; an empty FileInfos list leaves
            // both null.
            return new TrackingNumberResponse()
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = result.Data.TrackingNumber,
                DestCode = result.Data.DivisionCode,
                OriginCode = result.Data.FileInfos.Any() ? result.Data.FileInfos[0].FileUrl : null,
                LabelUrl = result.Data.FileInfos.Any() ? result.Data.FileInfos[0].FileUrl : null
            };
        }

        /// <summary>
        /// 验证参数是否符合业务规则
        /// </summary>
        private void CheckRequestParam()
        {
            StringBuilder errorString = new StringBuilder();
            if (string.IsNullOrEmpty(_ytRequest.OrderNo))
            {
                errorString.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(_ytRequest.ConsigneeStateOrProvince))  //改为收件省
                errorString.Append("获取青岛圆通单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(_ytRequest.ConsigneeCity)) //改为收件市
                errorString.Append("获取青岛圆通单号，收件人市不能为空");
            if (string.IsNullOrEmpty(_ytRequest.ConsigneeCounty))
                errorString.Append("获取青岛圆通单号，收件人区不能为空");
            if (errorString.Length > 0)
                throw new Exception(errorString.ToString());
        }



        /// <summary>
        /// Currency 转 实际数据库 货币
        /// </summary>
        /// <param name="currency"></param>
        /// <returns></returns>
        private int ChangCurrencyEnum(EnumCurrency currency)
        {
            // Maps currency enum members to the numeric codes passed to MoneyCurrencyConverter;
            // any member not listed falls back to 1, the same code as 人民币.
            switch (currency)
            {
                case EnumCurrency.人民币:
                    return 1;
                case EnumCurrency.美元:
                    return 2;
                case EnumCurrency.欧元:
                    return 3;
                case EnumCurrency.港币:
                    return 11;
                case EnumCurrency.新币:
                    return 6;
                default:
                    return 1;
            }
        }

    }
}
