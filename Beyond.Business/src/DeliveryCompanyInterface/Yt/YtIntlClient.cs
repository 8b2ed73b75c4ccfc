/*
 * Obtains a Yt international tracking number over HTTP. The parameterless GetTrackingNumber
 * validates the held YtIntlRequest, posts it as JSON to _url and returns the deserialized
 * TrackingResponse. The overload taking a TrackingNumberRequest first builds that request from
 * receiver, sender and product data, converting each product price through Fin_ExchangeRateBLL and
 * labelling it RMB. It then calls the parameterless method and maps the reply, throwing when the
 * service reports failure. Both the constructor and the overload set ChannelCode to YT-INTL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Business.Common;
using Beyond.Business.Finance;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.Yt;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.Yt;
using Newtonsoft.Json;
using Beyond.Param.Enum;

namespace Beyond.Business.DeliveryCompanyInterface.Yt
{
    public class YtIntlClient
    {
        private const string ChannelCode = "YT-INTL";
        private YtIntlRequest _ytRequest;
        private readonly string _url;
        /// <summary>
        /// Readonly and assigned only at declaration, so every request the overload builds carries
        /// the same VehicleType.
        /// </summary>
        private readonly string _vehicleType = "";

        public YtIntlClient(YtIntlRequest request, string url)
        {
            // The channel code is forced to the constant regardless of what the caller set.
            request.ChannelCode = ChannelCode;
            this._ytRequest = request;
            this._url = url;
        }

        /// <summary>
        /// 获取国际单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<YtIntlResponse> GetTrackingNumber()
        {
            CheckRequestParam();
            var jsonRequest = JsonConvert.SerializeObject(this._ytRequest);
            HttpHelperAgent5 http = new HttpHelperAgent5();
            var jsonResponse = http.DoPost(this._url, jsonRequest);
            TrackingResponse<YtIntlResponse> ytResponse = JsonConvert.DeserializeObject<TrackingResponse<YtIntlResponse>>(jsonResponse);
            return ytResponse;
        }

        /// <summary>
        /// 通过网点Dll获取国际单号
        /// </summary>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // Replaces the held request. ReferenceNo repeats the order code, and the receiver's ID
            // card fills ConsigneeIdNumber, which CheckRequestParam requires.
            this._ytRequest = new YtIntlRequest
            {
                ChannelCode = ChannelCode,
                OrderNo = request.OrderCode,
                ReferenceNo = request.OrderCode,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ConsigneeCountryCode = request.ReceiveInfo.ReceiveCountry,
                ConsigneeIdNumber = request.ReceiveInfo.ReceiveIdCard,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ShipperCompanyName = request.SenderInfo.SenderCompany,
                ShipperCountryCode = request.SenderInfo.SenderCountry,
                VehicleType = this._vehicleType
            };
            List<SkusInfo> skusList = new List<SkusInfo>();
            Fin_ExchangeRateBLL exchangeRateBll = new Fin_ExchangeRateBLL();
            foreach (ForecastProductInfos product in request.ProductInfos)
            {
                // ChangCurrencyEnum turns the product currency into the numeric code
                // MoneyCurrencyConverter takes. The converted amount is formatted to two decimals,
                // e.g. 12.5 becomes "12.50", and sent with currency code RMB.
                decimal m = exchangeRateBll.MoneyCurrencyConverter(product.ProductPrice, ChangCurrencyEnum(product.ProductCurrency), 1);
                SkusInfo skuInfo = new SkusInfo
                {
                    Name = product.ProductName,
                    Quantity = product.ProductCount.ToString(),
                    CurrencyCode = "RMB",
                    UnitValue = m.ToString("0.00"),
                };
                skusList.Add(skuInfo);
            }
            this._ytRequest.Skus = skusList;
            // Validation happens inside this call, after the SKUs are built, so a missing ID
            // number or region fails only after the exchange-rate conversions have run.
            TrackingResponse<YtIntlResponse> response = GetTrackingNumber();
            // A Result that converts to 0 is failure. Each error message is followed by ';' in the
            // exception text.
            if (Convert.ToInt32(response.Result) == 0)
            {
                var strBuilder = new StringBuilder();
                foreach (ErrorResponse err in response.Error)
                {
                    strBuilder.AppendFormat("{0};", err.ErrorMsg);
                }
                throw new Exception(strBuilder.ToString());
            }
            // The first file URL, if any, fills both OriginCode and, through the ExtraInfo cast
            // below, LabelUrl. With an empty FileInfos list both stay null.
            TrackingNumberResponse info = new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = response.Data.TrackingNumber,
                DestCode = response.Data.DivisionCode,
                OriginCode = response.Data.FileInfos.Count > 0 ? response.Data.FileInfos[0].FileUrl : null
            };
            ((ExtraInfo)info).LabelUrl = response.Data.FileInfos.Count > 0 ? response.Data.FileInfos[0].FileUrl : null;
            return info;
        }

        /// <summary>
        /// 验证请求参数
        /// </summary>
        private void CheckRequestParam()
        {
            // Every missing field is gathered and thrown together. The ID number is required here,
            // which the Ttkd checks do not ask for.
            StringBuilder builder = new StringBuilder();
            if (string.IsNullOrEmpty(this._ytRequest.OrderNo))
            {
                builder.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(this._ytRequest.ConsigneeStateOrProvince))
                builder.Append("获取圆通国际单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(this._ytRequest.ConsigneeCity))
                builder.Append("获取圆通国际单号，收件人市不能为空");
            if (string.IsNullOrEmpty(this._ytRequest.ConsigneeCounty))
                builder.Append("获取圆通国际单号，收件人区不能为空");
            if (string.IsNullOrEmpty(this._ytRequest.ConsigneeIdNumber))
                builder.Append("获取圆通国际单号，身份证号码不能为空");
            if (builder.Length > 0)
                throw new Exception(builder.ToString());
        }

        /// <summary>
        /// Maps the enum to the numeric currency codes passed to the exchange-rate converter. Any
        /// currency not listed falls back to 1, the same code as CNY.
        /// </summary>
        private int ChangCurrencyEnum(EnumCurrency currency)
        {
            switch (currency)
            {
                case EnumCurrency.CNY:
                    return 1;
                case EnumCurrency.USD:
                    return 2;
                case EnumCurrency.HKD:
                    return 3;
                case EnumCurrency.EUR:
                    return 11;
                case EnumCurrency.HKD_SUB:
                    return 6;
            }
            return 1;
        }
    }
}
