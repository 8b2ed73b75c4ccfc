/*
 * Gets a JP-SAGAWA tracking number and label through three calls in a fixed order. First the
 * consignee address is validated, then a shipment is created to obtain the tracking number, and
 * finally that number goes into a print request posted to a separate print URL. Two request
 * objects are held as fields and shared by these steps, so either the constructor or
 * GetTrackingNumber(request) must fill them first. GetTrackingNumber(request) rebuilds both from a
 * generic request and condenses the products into a quantity and a goods name. Failures of
 * validation or creation come back as Result 0 responses, which that overload turns into
 * exceptions.
 */
using System;
using Newtonsoft.Json;
using Beyond.Param.Request.Sakawa;
using Beyond.Param.Response.Sakawa;
using Beyond.Param.Response.Common;
using Beyond.Param.Request.Common;
using Beyond.Business.Common;
using System.Text;

namespace Beyond.Business.DeliveryCompanyInterface.Sakawa
{
    public class SakawaClient
    {
        /// <summary>
        /// Sent as the channel of every create, validate and number request built here.
        /// </summary>
        private const string ChannelCode = "JP-SAGAWA";
        /// <summary>
        /// Not readonly, because GetTrackingNumber(request) replaces both requests; the
        /// parameterless chain uses whichever were built last on this instance.
        /// </summary>
        private SakawaShipmentCreateRequest _skwRequest;
        private SakawaPrintInfoRequest _spiRequest;
        private readonly string _url;
        private readonly string _printUrl;

        /// <summary>
        /// Fills the create request from the print request's consignee, order and quantity fields
        /// with an empty tracking number, and keeps the print request itself for the print step.
        /// </summary>
        public SakawaClient(SakawaPrintInfoRequest request, string url, string printUrl)
        {
            _skwRequest = new SakawaShipmentCreateRequest
            {
                ChannelCode = ChannelCode,
                ConsigneePostalCode = request.ConsigneePostalCode,
                ConsigneeName = request.ConsigneeName,
                ConsigneeStreet = request.ConsigneeStreet,
                ConsigneePhone = request.ConsigneePhone,
                OrderNo = request.OrderNo,
                Quantity = request.Quantity,
                TrackingNumber=""
            };
            _spiRequest = request;
            _url = url;
            _printUrl = printUrl;
        }
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            int cnt = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (var product in request.ProductInfos)
            {
                // The counts of all products are summed; for counts 2 and 3 the
                // quantity sent is 5.
                cnt += product.ProductCount;
                // Names are joined with semicolons and the trailing one is trimmed below, so
                // products A and B give the goods name "A;B".
                sb.AppendFormat("{0};",product.ProductName);
            }
            // For the create and validate calls the whole address goes in one street line:
            // province, city, district and street address separated by spaces.
            _skwRequest = new SakawaShipmentCreateRequest
            {
                ChannelCode = ChannelCode,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneeStreet = string.Format("{0} {1} {2} {3}",request.ReceiveInfo.ReceiveProvince,request.ReceiveInfo.ReceiveCity,request.ReceiveInfo.ReceiveDistrict,request.ReceiveInfo.ReceiveAddress),
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                OrderNo = request.OrderCode,
                Quantity = cnt.ToString(),
                TrackingNumber=""
            };
            // The print request carries province and city in their own fields, so its street holds
            // only the district and address. Weight is the total weight with a kg suffix (2.5
            // gives "2.5kg"), and the send day is today in year-month-day form.
            _spiRequest = new SakawaPrintInfoRequest
            {
                OrderNo = request.OrderCode,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone=request.ReceiveInfo.ReceiveMobile,
                ConsigneeCountry=request.ReceiveInfo.ReceiveCountry,
                ConsigneeStateOrProvince= request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity= request.ReceiveInfo.ReceiveCity,
                ConsigneePostalCode = request.ReceiveInfo.ReceivePostCode,
                ConsigneeStreet =string.Format("{0} {1}",request.ReceiveInfo.ReceiveDistrict,request.ReceiveInfo.ReceiveAddress),
                ConsigneeHouseNo="",
                ShipperPostCode=request.SenderInfo.SenderPostCode,
                ShipperName=request.SenderInfo.SenderName,
                ShipperAddress=request.SenderInfo.SenderAddress,
                ShipperPhone=request.SenderInfo.SenderMobile,
                CommissionNumber=request.OrderCode,
                Quantity=cnt.ToString(),
                Weight=string.Format("{0}kg",request.CargoTotalWeight),
                ExtraParam=new SakawaExtraParam
                {
                    SendDay=DateTime.Now.ToString("yyyy年MM月dd日"),
                    DeliveryWay="陸便"
                },
                GoodsName=sb.ToString().TrimEnd(new char[] { ';' })
            };

            // Runs validate, create and print using the two requests just built.
            TrackingResponse<SakawaPrintInfoResponse> result = GetTrackingNumber();

            // A Result of 0 from any step becomes an exception whose text is each error message
            // followed by a semicolon.
            if (Convert.ToInt32(result.Result) == 0)
            {
                StringBuilder errorStr = new StringBuilder();
                foreach (ErrorResponse error in result.Error)
                {
                    errorStr.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(errorStr.ToString());
            }
            // FileUrl and LabelUrl both take the first file's URL, or null when the list is empty.
            return new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = result.Data.TrackingNumber,
                FileUrl=result.Data.FileInfos.Count > 0 ? result.Data.FileInfos[0].FileUrl : null,
                LabelUrl=result.Data.FileInfos.Count > 0 ? result.Data.FileInfos[0].FileUrl : null
            };
        }
        /// <summary>
        /// The order number and consignee fields are checked before any call. A failure in address
        /// validation or shipment creation returns only Error and Result, with Data left null, and
        /// no later step runs.
        /// </summary>
        public TrackingResponse<SakawaPrintInfoResponse> GetTrackingNumber()
        {
            CheckRequestParam();

            TrackingResponse<SakawaShipmentCreateResponse> validateAddress = ShipmentValidateAddress();
            if (Convert.ToInt32(validateAddress.Result) == 0)
            {
                return new TrackingResponse<SakawaPrintInfoResponse>
                {
                    Error = validateAddress.Error,
                    Result = validateAddress.Result
                };
            }
            TrackingResponse<SakawaShipmentCreateResponse> skwResult = ShipmentCreate();
            if (Convert.ToInt32(skwResult.Result) == 0)
            {
                //获取单号失败，则直接返回
                return new TrackingResponse<SakawaPrintInfoResponse>
                {
                    Error = skwResult.Error,
                    Result = skwResult.Result
                };
            }
            // The tracking number issued by shipment creation is set on the print request before
            // it is posted.
            _spiRequest.TrackingNumber = skwResult.Data.TrackingNumber;
            TrackingResponse<SakawaPrintInfoResponse> result = PrintInfoResponse();
            // When printing succeeds, the returned Data.TrackingNumber is overwritten with the
            // number from shipment.create, so the caller receives that number. A failed print is
            // returned as is.
            if (Convert.ToInt32(result.Result) != 0)
            {
                result.Data.TrackingNumber = skwResult.Data.TrackingNumber;
            }
            return result;
        }

        /// <summary>
        /// 2.22.4      佐川 获取运单号
        /// </summary>
        /// <returns></returns>
        private TrackingResponse<SakawaShipmentCreateResponse> ShipmentCreate()
        {
            // _url is a format string whose {0} takes the action name. The current create request
            // is posted as JSON.
            string jsonRequest = JsonConvert.SerializeObject(_skwRequest);
            string url = string.Format(_url, "shipment.create");
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<SakawaShipmentCreateResponse>>(httpResponse);
        }

        /// <summary>
        /// 3.1.2      验证收件人地址
        /// </summary>
        /// <returns></returns>
        private TrackingResponse<SakawaShipmentCreateResponse> ShipmentValidateAddress()
        {
            // Posts the same create request to the validateAddress action. The reply is read as
            // the create response type, and the caller uses only its Result and Error.
            string jsonRequest = JsonConvert.SerializeObject(_skwRequest);
            string url = string.Format(_url, "shipment.validateAddress");
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<SakawaShipmentCreateResponse>>(httpResponse);
        }

        /// <summary>
        /// 3.8.3 获取日本佐川单号
        /// </summary>
        /// <returns></returns>
        private TrackingResponse<SakawaShipmentGetShippingNumberResponse> ShipmentGetShippingNumber()
        {
            // Asks for the shipping number by order number alone, posting the channel and order to
            // the getCustomNumber action.
            SakawaShipmentGetShippingNumberRequest skwGetNumberRequest = new SakawaShipmentGetShippingNumberRequest
            {
                ChannelCode = ChannelCode,
                OrderNo = _skwRequest.OrderNo
            };

            string jsonRequest = JsonConvert.SerializeObject(skwGetNumberRequest);
            string url = string.Format(_url, "shipment.getCustomNumber");
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<SakawaShipmentGetShippingNumberResponse>>(httpResponse);
        }
        public TrackingResponse<SakawaPrintInfoResponse> PrintInfoResponse()
        {
            // Here the print URL's {0} receives the order number instead of an action name.
            string jsonRequest = JsonConvert.SerializeObject(_spiRequest);
            string url = string.Format(_printUrl, _spiRequest.OrderNo);
            HttpHelperAgent5 helper = new HttpHelperAgent5();
            string httpResponse = helper.DoPost(url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<SakawaPrintInfoResponse>>(httpResponse);

        }

        private void CheckRequestParam()
        {
            // Messages for a missing order number, consignee name and street are collected and
            // thrown together. When GetTrackingNumber(request) builds the request, the street is
            // never empty, because the format string always adds spaces.
            StringBuilder errorStr = new StringBuilder();
            if (string.IsNullOrEmpty(_skwRequest.OrderNo))
            {
                errorStr.Append("订单号不能为空！");
            }

            if (string.IsNullOrEmpty(_skwRequest.ConsigneeName))
                errorStr.Append("获取日本佐川单号，收件人名称不能为空");
            if (string.IsNullOrEmpty(_skwRequest.ConsigneeStreet))
                errorStr.Append("获取日本佐川单号，收件人地址不能为空");

            if (errorStr.Length > 0)
            {
                throw new Exception(errorStr.ToString());
            }
        }
    }
}
