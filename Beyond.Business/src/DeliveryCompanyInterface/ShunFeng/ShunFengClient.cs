/*
 * Creates and looks up shipments with an XML order service reached by HTTP form posts. Both calls
 * build a request object with _token as its Head and serialize it to XML. They sign it with
 * MD5Helper.Md5Base64 over the XML followed by _verifyCode, then post the XML and signature to
 * _url as the form fields xml and verifyCode. GetTrackingNumber sends an OrderService request. On
 * success it maps the mail number and codes onto a TrackingNumberResponse and writes a log row; on
 * failure it copies the error code and text. GetExistTrackingNumber uses OrderSearchService to
 * recover the numbers for an order already created.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Business.Common;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.ShunFeng;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.ShunFeng;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;

#endregion

namespace Beyond.Business.DeliveryCompanyInterface.ShunFeng
{
    public class ShunFengClient
    {
        /// <summary>
        /// _token is sent as the Head of every request, and _verifyCode is appended to the XML only
        /// for signing, never posted itself. _payNumber is sent as Custid on new orders.
        /// </summary>
        private readonly string _token;
        private readonly string _verifyCode;
        private readonly string _url;
        private readonly string _payNumber;

        /// <summary>
        /// The fixed values below are used for url, token and verifyCode only when the matching
        /// argument is empty; payNumber is kept as passed.
        /// </summary>
        public ShunFengClient(string token, string verifyCode, string url, string payNumber)
        {
            _token = token;
            _verifyCode = verifyCode;
            _url = url;
            _payNumber = payNumber;
            #region test
            _url = string.IsNullOrEmpty(url) ? "http://bsp-oisp.sf-express.com/bsp-oisp/sfexpressService" : url;
            _token = string.IsNullOrEmpty(token) ? "YOUR_SF_CLIENT_CODE" : token;
            _verifyCode = string.IsNullOrEmpty(verifyCode) ? "YOUR_SF_CHECKWORD" : verifyCode;
            #endregion
        }

        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // ExpressType is required, and CheckRequest throws before anything is built or posted
            // when it is empty.
            CheckRequest(request);
            var response = GetSfTrackingNumber(request);
            var nr = new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = response.Head != null && response.Head.ToUpper() == "OK"
            };
            if (nr.IsSuccess)

            {
                nr.TrackingNumer = response.SfBody.OrderResponse.MailNo;
                nr.DestCode = response.SfBody.OrderResponse.DestCode;
                nr.OriginCode = response.SfBody.OrderResponse.OriginCode;
                // Only successful calls write a Log_GetLogisticsNumber row. It holds the same
                // tracking number and origin and destination codes returned to the caller, under
                // company code SF.
                var log = new Log_GetLogisticsNumber();
                log.OrderCode = request.OrderCode;
                log.ExpressCompanyCode = "SF";
                log.DestCode = response.SfBody.OrderResponse.DestCode;
                log.OriginCode = response.SfBody.OrderResponse.OriginCode;
                log.TrackingNumer = response.SfBody.OrderResponse.MailNo;
                log.CreateTime = DateTime.Now;
                new BaseBLL().Add(log);
            }
            else
            {
                // On failure the reply's Error element supplies ReturnCode and ReturnMessage, and
                // the tracking number and codes stay unset.
                nr.ReturnCode = response.Error.Code;
                nr.ReturnMessage = response.Error.Value;
            }
            return nr;
        }

        private SfErrorResponse GetSfTrackingNumber(TrackingNumberRequest request)
        {
            // Each product becomes one cargo line with its unit price as Amount and its currency
            // enum name as Currency. Its weight has three decimals, so 0.5 becomes "0.500".
            var cargoes = request.ProductInfos.Select(forecastProductInfose => new SfCargo
            {
                Name = forecastProductInfose.ProductName,
                Amount = forecastProductInfose.ProductPrice,
                Count = forecastProductInfose.ProductCount.ToString(),
                Currency = forecastProductInfose.ProductCurrency.ToString(),
                Weight = forecastProductInfose.ProductWeight.ToString("0.000")
            }).ToList();

            // The declared value is the sum of price times count, so two items at 3.00 and one at
            // 4.50 give 10.50. It is sent with two decimals and labelled with the USD currency
            // name whatever each product's own currency is.
            var declaredValue = request.ProductInfos.Sum(a => a.ProductPrice * a.ProductCount);
            // sfServices stays null when the request has no added services, so AddedService is set
            // to null rather than to an empty list.
            List<SfAddedService> sfServices = null;
            if (request.AddedServices != null)
            {
                sfServices = request.AddedServices.Select(services => new SfAddedService
                {
                    Name = services.ServiceName,
                    Value = services.ServiceParam1,
                    Value1 = services.ServiceParam2
                }).ToList();
            }

            var sfOrder = new SfOrder
            {
                OrderId = request.OrderCode,
                //发件人
                JCompany = request.SenderInfo.SenderCompany,
                JContact = request.SenderInfo.SenderName,
                JTel = request.SenderInfo.SenderTel,
                JMobile = request.SenderInfo.SenderMobile,
                JShippercode = request.SenderInfo.SenderCode,
                JCountry = request.SenderInfo.SenderCountry,
                JProvince = request.SenderInfo.SenderProvince,
                JCity = request.SenderInfo.SenderCity,
                JCounty = request.SenderInfo.SenderDistrict,
                JAddress = request.SenderInfo.SenderAddress,
                JPostCode = request.SenderInfo.SenderPostCode,

                //收件人
                DCompany = request.ReceiveInfo.ReceiveCompany,
                DContact = request.ReceiveInfo.ReceiveName,
                DTel = request.ReceiveInfo.ReceiveTel,
                DMobile = request.ReceiveInfo.ReceiveMobile,
                DDeliverycode = request.ReceiveInfo.ReceiveCode,
                DCountry = request.ReceiveInfo.ReceiveCountry,
                DProvince = request.ReceiveInfo.ReceiveProvince,
                DCity = request.ReceiveInfo.ReceiveCity,
                DCounty = request.ReceiveInfo.ReceiveDistrict,
                DAddress = request.ReceiveInfo.ReceiveAddress,
                DPostCode = request.ReceiveInfo.ReceivePostCode,

                //路线类型
                ExpressType = request.ExpressType,
                DeclaredValue = declaredValue.ToString("0.00"),
                DeclaredValueCurrency = Param.Enum.EnumCurrency.USD.ToString().ToUpper(),
                Cargoes = cargoes,
                AddedService = sfServices,
                PayMethod = request.PayMethod,
                ParcelQuantity = request.ParcelQuantity,
                //月结账号
                Custid = _payNumber,
                //货物总重量
                CargoTotalWeight = request.CargoTotalWeight,
                SendStartTime = request.SendStartTime,
                OrderSource = request.OrderSource,
                Remark = request.Remark
            };
            var sfBody = new SfBody
            {
                SfOrder = sfOrder
            };

            var serviceRequest = new SfRequest
            {
                Service = "OrderService",
                Lang = "zh-CN",
                Head = _token,
                SfBody = sfBody
            };

            string xml = XmlSerializeHelper.Serializer(typeof (SfRequest), serviceRequest);
            // The signature covers the exact XML string that is posted, so the XML must not be
            // changed between signing and sending.
            string verifyCode = MD5Helper.Md5Base64(xml + _verifyCode);

            var httpHelper = new HttpHelperAgent5();

            string result = httpHelper.DoPost(_url, new Dictionary<string, string>
            {
                {
                    "xml",xml
                },
                {
                    "verifyCode",verifyCode
                }
            });

            // The reply and the sent XML are stored in a Log_TransportFromForAPI row. Any
            // exception while logging is caught and ignored, so a logging failure does not stop
            // the reply from being parsed.
            try
            {
                var logTran = new Log_TransportFromForAPI();
                logTran.TransportOrderCode = request.OrderCode;
                logTran.APIMethod = "HTTPPOST";
                logTran.CallDateTime = DateTime.Now;
                logTran.ClassName = "ShunFengClient";
                logTran.ErrMsg = result;
                logTran.ReturnValue = xml;
                logTran.ReturnStatus = "";
                logTran.ReturnParam = "";
                new BaseBLL().Add(logTran);
            }
            catch (Exception)
            {
            }

            // The reply is read as SfErrorResponse, which carries both the success body used on
            // success and the Error element used on failure.
            var sfTrackingNumber = (SfErrorResponse)XmlSerializeHelper.Deserialize(typeof(SfErrorResponse), result);
            return sfTrackingNumber;
        }

        /// <summary>
        /// Looks up each order code in turn, with one HTTP call per code, through the single-code
        /// overload. A failure while serializing, posting or parsing becomes an ERR entry in the
        /// list, but an empty code still throws and stops the loop.
        /// </summary>
        private List<SfSearchResponse> GetSfSearchResponse(string[] orderCodeStrings)
        {
            return orderCodeStrings.Select(GetSfSearchResponse).ToList();
        }

        public SfSearchResponse GetSfSearchResponse(string orderCode)
        {
            // This check sits outside the try below, so an empty code throws instead of becoming
            // an ERR response.
            if (string.IsNullOrEmpty(orderCode))
                throw new Exception("查询SF订单信息，ORDERCODE不能为空！");

            // Leading and trailing spaces are removed before the code is sent, so " A1 " is
            // searched as "A1".
            orderCode = orderCode.Trim();

            var serviceRequest = new SfSearchRequest
            {
                Service = "OrderSearchService",
                Head = _token,
                SearchBody = new List<SfSearchBody>
                {
                    new SfSearchBody
                    {
                        OrderId = orderCode
                    }
                }
            };

         

            // Serialization, posting and parsing are all inside the try, so any failure among them
            // is returned as a response rather than thrown.
            try
            {
                string xml = XmlSerializeHelper.Serializer(typeof(SfSearchRequest), serviceRequest);
                string verifyCode = MD5Helper.Md5Base64(xml + _verifyCode);


                var httpHelper = new HttpHelperAgent5();

                string result = httpHelper.DoPost(_url, new Dictionary<string, string>
                {
                    {
                        "xml",xml
                    },
                    {
                        "verifyCode",verifyCode
                    }
                });

                var obj = (SfSearchResponse)XmlSerializeHelper.Deserialize(typeof(SfSearchResponse), result);
                return obj;
            }
            catch (Exception exception)
            {
                // Failures take the same shape as a service error, with Head ERR and code 000. The
                // message is the inner exception's message when there is one, otherwise the
                // exception's own.
                var serviceResponse = new SfSearchResponse
                {

                    Service = "OrderSearchService",
                    Head = "ERR",
                    OrderError = new SfError()
                    {
                        Code = "000",
                        Value = exception.InnerException != null ? exception.InnerException.Message : exception.Message
                    }
                };
                return serviceResponse;
            }
        }

        private void CheckRequest(TrackingNumberRequest request)
        {
            if (string.IsNullOrEmpty(request.ExpressType))
            {
                throw new Exception("请指定顺丰快件类型！");
            }
        }

        /// <summary>
        /// Only rsp.OrderCode is read. A new response is returned, and rsp is not updated.
        /// </summary>
        public TrackingNumberResponse GetExistTrackingNumber(TrackingNumberResponse rsp)
        {
            var status = GetSfSearchResponse(rsp.OrderCode);

            // A non-OK head throws, and that includes the ERR response built when the search
            // itself fails. An OK head with an empty OrderResponse list throws too.
            if (status.Head != null && status.Head.ToUpper() == "OK")
            {
                var orderDone = status.OrderResponse.FirstOrDefault();


                if (orderDone == null)
                    throw new Exception("查询SF订单成功但返回的信息为空");

                // Values come from the first order returned, with nulls turned into empty strings,
                // and GetNumberType is set to the Search value.
                return new TrackingNumberResponse
                {
                    IsSuccess = true,
                    DestCode = orderDone.DestCode ?? "",
                    OriginCode = orderDone.OriginCode ?? "",
                    TrackingNumer = orderDone.MailNo ?? "",
                    OrderCode = orderDone.OrderId ?? "",
                    GetNumberType = Param.Enum.EnumGetNumberType.Search.ToString()
                };
               
            }
            else
                throw new Exception("顺丰查询订单报错！" + status.OrderError);
        }
    }
}
