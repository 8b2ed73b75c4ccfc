/*
 * Requests a tracking number for an order from a JSON HTTP endpoint under the fixed channel code
 * SF. The overload taking a TrackingNumberRequest copies receiver, sender, added-service and
 * product data into an SfNewRequest held in the shared _ytRequest field. It then calls the
 * parameterless GetTrackingNumber, which validates that field, posts it as JSON and deserializes
 * the reply. A zero Result becomes an exception built from the error messages. Otherwise the
 * BigPen string in the reply is parsed again as JSON for the destination and origin codes, and the
 * reply is mapped into a TrackingNumberResponse.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using Beyond.Business.Common;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.SfNew;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.SfNew;
using Newtonsoft.Json;

#endregion

namespace Beyond.Business.DeliveryCompanyInterface.SfNew
{
    public class SfNewClient
    {
        private const string ChannelCode = "SF";
        /// <summary>
        /// The parameterless GetTrackingNumber validates and sends whatever this field holds. The
        /// constructor sets it, and the TrackingNumberRequest overload replaces it, so the instance
        /// always keeps the last request built.
        /// </summary>
        private SfNewRequest _ytRequest;
        private readonly string _url;

        /// <summary>
        /// The channel code is written onto the caller's own request object before it is stored, so
        /// the object passed in is changed.
        /// </summary>
        public SfNewClient(SfNewRequest request, string url)
        {
            request.ChannelCode = ChannelCode;
            this._ytRequest = request;
            this._url = url;
        }

        /// <summary>
        ///     获取顺丰运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<SfNewResponse> GetTrackingNumber()
        {
            // Validation runs before serialization, so a missing order number or consignee
            // province, city or county throws before any HTTP call is made.
            CheckRequestParam();

            var postData = JsonConvert.SerializeObject(this._ytRequest);

            var httpHelper = new HttpHelperAgent5();

            var result = httpHelper.DoPost(_url, postData, "application/json;charset=utf-8");

            return Newtonsoft.Json.JsonConvert.DeserializeObject<TrackingResponse<SfNewResponse>>(result);
        }

        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            _ytRequest = new SfNewRequest
            {
                ChannelCode = ChannelCode,
                OrderNo = request.OrderCode,
                ChannelCodeServer = request.ExpressType, //顺丰快件类型
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeCompanyName = request.ReceiveInfo.ReceiveName,
                ShipperName = request.SenderInfo.SenderName,
                ShipperCompanyName = request.SenderInfo.SenderCompany,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ShipperPostCode = request.SenderInfo.SenderPostCode,
                ShipperCounty = request.SenderInfo.SenderCountry,
                CustomChannelCode = "DT48"
            };
            List<SfNewAddService> listAddServices = new List<SfNewAddService>();
            // AddedServices is iterated only when present, so a request with no added-service
            // list sends an empty list.
            if (request.AddedServices != null)
            foreach (ForecastAddedService addService in request.AddedServices)
            {
                SfNewAddService tmpAddService = new SfNewAddService()
                {
                    Name = addService.ServiceName,
                    Value = addService.ServiceParam1
                };
                listAddServices.Add(tmpAddService);
            }
            _ytRequest.AddServices = listAddServices;
            List<SkusInfo> listSkuses = new List<SkusInfo>();
            // Each product's ProductPrice goes through MoneyCurrencyConverter with the integer
            // code from ChangCurrencyEnum. The result is sent as UnitValue with two decimals, so
            // 3.5 becomes "3.50".
            var ect = new Finance.Fin_ExchangeRateBLL();
            // ProductInfos is iterated without a null check, unlike AddedServices, so callers must
            // always supply it.
            foreach (ForecastProductInfos productInfo in request.ProductInfos)
            {
                var itemrate = ect.MoneyCurrencyConverter(productInfo.ProductPrice, ChangCurrencyEnum(productInfo.ProductCurrency), 1);
                SkusInfo sfService = new SkusInfo()
                {
                    Name = productInfo.ProductName,
                    Quantity = productInfo.ProductCount.ToString(),
                    Weight = productInfo.ProductWeight.ToString("0.00"),
                    UnitValue = itemrate.ToString("0.00"),
                    UnitDescription = productInfo.ProductUnit
                };
                listSkuses.Add(sfService);
            }
            _ytRequest.Skus = listSkuses;

            // This sends the _ytRequest just assigned above, so the assignments must come before
            // this call.
            TrackingResponse<SfNewResponse> response = this.GetTrackingNumber();

            // A Result that converts to zero means failure. Every entry in Error adds its ErrorMsg
            // plus a semicolon, so two errors "a" and "b" give the message "a;b;".
            if (Convert.ToInt32(response.Result) == 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var error in response.Error)
                {
                    sb.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(sb.ToString());
            }
            try
            {
                // BigPen is itself a JSON string nested in the response, and parsing it yields the
                // destination and origin codes. Any exception while parsing or mapping is replaced
                // by one carrying the raw BigPen text.
                SfBigPen pen = JsonConvert.DeserializeObject<SfBigPen>(response.Data.BigPen);
                // FileUrl and LabelUrl both take the first file's URL, or null when FileInfos is
                // empty. The optional text fields turn null into an empty string.
                TrackingNumberResponse nr = new TrackingNumberResponse
                {
                    OrderCode = request.OrderCode,
                    IsSuccess = true,
                    TrackingNumer = response.Data.TrackingNumber,
                    DestCode = pen.Destcode,
                    OriginCode = pen.Origincode,
                    FileUrl = response.Data.FileInfos.Count > 0 ? response.Data.FileInfos[0].FileUrl : null,
                    TwoDimensionCode = response.Data.TwoDimensionCode ?? "",
                    PackagedArea = response.Data.AgingType ?? "",
                    DispatchCenterCode = response.Data.CodingMapping ?? "",
                    LabelUrl = response.Data.FileInfos.Count > 0 ? response.Data.FileInfos[0].FileUrl : null
                };
                return nr;
            }
            catch
            {
                throw new Exception(String.Format("顺丰取号大头笔异常（{0}）", response.Data.BigPen));
            }            
        }
        /// <summary>
        /// Every failed check is appended to one message, so the caller sees all missing fields at
        /// once. Only _ytRequest is read here, so this must run after that field is set.
        /// </summary>
        private void CheckRequestParam()
        {
            StringBuilder strError = new StringBuilder();

            if (String.IsNullOrEmpty(_ytRequest.OrderNo))
            {
                strError.Append("订单号不能为空！");
            }
          
            if (String.IsNullOrEmpty(_ytRequest.ConsigneeStateOrProvince))
                strError.Append("获取顺丰单号，收件人省份不能为空");
            if (String.IsNullOrEmpty(_ytRequest.ConsigneeCity))
                strError.Append("获取顺丰单号，收件人市不能为空");
            if (String.IsNullOrEmpty(_ytRequest.ConsigneeCounty))
                strError.Append("获取顺丰单号，收件人区不能为空");
            if (strError.Length > 0)
                throw new Exception(strError.ToString());

        }

        /// <summary>
        /// Maps the currency enum to the integer code passed to MoneyCurrencyConverter. Any
        /// currency not listed falls back to the same code as USD.
        /// </summary>
        private int ChangCurrencyEnum(Param.Enum.EnumCurrency currency)
        {
            switch (currency)
            {
                case Param.Enum.EnumCurrency.USD:
                    return 1;
                case Param.Enum.EnumCurrency.CNY:
                    return 2;
                case Param.Enum.EnumCurrency.AUD:
                    return 3;
                case Param.Enum.EnumCurrency.JPY:
                    return 11;
                case Param.Enum.EnumCurrency.HKD:
                    return 6;
                default:
                    return 1;
            }
        }

    }
}
