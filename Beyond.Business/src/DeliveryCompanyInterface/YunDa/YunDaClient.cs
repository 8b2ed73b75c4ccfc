/*
 * Holds two clients for requesting carrier tracking numbers. YundaAPIClientNew builds a JSON
 * request from a generic TrackingNumberRequest and throws when the reply is empty or failed. It
 * then records the assigned number and its routing values as a used logistics row through BaseBLL,
 * and returns the number, label link and sorting codes. YunDaClient sends a batch of orders as
 * base64-encoded XML inside a form post that carries the partner credentials. It maps each order's
 * reply to either a success with a mail number or a failure message. EditOder sends the same batch
 * payload to a fixed order-edit address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Business.Common;
using Beyond.Common;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.YunDa;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.YunDa;
using System.Web;
using Newtonsoft.Json;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Enum;
using Beyond.Param.Request.Yt;

namespace Beyond.Business.DeliveryCompanyInterface.YunDa
{
    /// <summary>
    /// 代理api 韵达物流接口
    /// </summary>
    public class YundaAPIClientNew
    {
        /// <summary>
        /// Channel code written into every request this client builds.
        /// </summary>
        private const string ChannelCode = "YD";
        private readonly YundaRequestNew _ydRequest;
        private readonly string _url;

        /// <summary>
        /// Only the URL is stored; each request is passed in per call.
        /// </summary>
        public YundaAPIClientNew(string url)
        {
            _url = url;
        }

        /// <summary>
        /// The parameter shadows the _ydRequest field; the JSON sent is built from the argument
        /// alone.
        /// </summary>
        public TrackingResponse<YundaResponseNew> GetTrackingNumber(YundaRequestNew _ydRequest)
        {
            var requestjson = JsonConvert.SerializeObject(_ydRequest);
            var result = new HttpHelperAgent5().DoPost(this._url, requestjson, "application/json;charset=utf-8");
            return JsonConvert.DeserializeObject<TrackingResponse<YundaResponseNew>>(result);
        }


        /// <summary>
        /// 获取韵达追踪号（三个渠道下单都可以）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {

            // Only the order code is checked here; sender and receiver fields go out as they are.
            if (string.IsNullOrEmpty(request.OrderCode))
            {
                throw new Exception("订单号不能为空！");
            }
            var list = new List<SkusInfo>();
            var desc = string.Empty;

            // Each SKU carries name, count and unit only, with no price.
            foreach (var product in request.ProductInfos)
            {
                var sku = new SkusInfo
                {
                    Name = product.ProductName,
                    Quantity = product.ProductCount.ToString(),
                    UnitDescription = product.ProductUnit
                };
                list.Add(sku);
            }
            // ChannelCodeServer, customchannelCode, Value and Weight are the same fixed strings
            // for every order rather than taken from the request.
            YundaRequestNew ydrequest = new YundaRequestNew
            {
                ChannelCodeServer="common",
                ChannelCode = ChannelCode,
                OrderNo = request.OrderCode, 
                ShipperName = request.SenderInfo.SenderName,
                ShipperPostCode = request.SenderInfo.SenderPostCode,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperCounty =request.SenderInfo.SenderCountry,
                ShipperStreet = request.SenderInfo.SenderAddress,
                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneePostalCode= request.ReceiveInfo.ReceivePostCode,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                Value="1",
                Weight="0.00",
                Skus = list,
                distributionInfo= string.Empty,
                customchannelCode= "DT44",
             };
            var result = this.GetTrackingNumber(ydrequest);
            // A reply that deserializes to null is reported separately, before Result is read.
            if (result == null)
            {
                throw new Exception("调用换号服务返回值为空");
            }
            // Result is read as an integer, so a null Result becomes 0 and fails; the message is
            // Msg followed by each ErrorMsg and a semicolon.
            if (Convert.ToInt32(result.Result) == 0)
            {
                var err = new StringBuilder(result.Msg);
                foreach (var error in result.Error)
                {
                    err.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(err.ToString());
            }
            // Routing values are stored as JSON under PanelDtbArea (from BigPen),
            // PanelDtbPackingArea (from PackageSiteName) and LabelUrl.
            var dicParam = new Dictionary<string, string>();
            dicParam.Add("PanelDtbArea", result.Data.BigPen);
            dicParam.Add("PanelDtbPackingArea", result.Data.PackageSiteName);
            // The label link is the first file URL, or an empty string when fileInfos is null or
            // empty.
            var labelurl = result.Data.fileInfos != null && result.Data.fileInfos.Count > 0 ? result.Data.fileInfos[0].fileUrl : "";
            dicParam.Add("LabelUrl", labelurl);

            // The number is logged as already used at the moment it is received, with CreateUser 0
            // and the order code as OSDeliveryCode.
            var _tr_SaveUseLogistics = new TR_SaveUseLogistics
            {
                IsUse = true,
                UseTime = DateTime.Now,
                CreateUser = 0,
                CreateTime = DateTime.Now,
                OSDeliveryCode = request.OrderCode,
                LogisticsCode = result.Data.TrackingNumber,
                LogisticsCompany = "yundagj",
                DicParam = JsonHelper.ObjectToJSON(dicParam),//大头笔
                SysPlatform = "代理API取号打单"
            };

            BaseBLL baseBll = new BaseBLL();
            // The row is added before the response is built; if Add throws, the caller does not
            // receive the number.
            baseBll.Add(_tr_SaveUseLogistics);
            // PackagedArea and DispatchCenterCode both take PackageSiteName, and OriginCode takes
            // BigPen; null or empty values become empty strings.
            return new TrackingNumberResponse()
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = result.Data.TrackingNumber,
               LabelUrl = labelurl,//面单详情链接
               PackagedArea = !string.IsNullOrEmpty(result.Data.PackageSiteName) ? result.Data.PackageSiteName : string.Empty,
              DispatchCenterCode = !string.IsNullOrEmpty(result.Data.PackageSiteName) ? result.Data.PackageSiteName : string.Empty,//分拣码
              OriginCode = !string.IsNullOrEmpty(result.Data.BigPen) ? result.Data.BigPen : string.Empty
            };
        }

        /// <summary>
        /// 验证参数是否符合业务规则
        /// </summary>
        private void CheckRequestParam()
        {
            StringBuilder errorString = new StringBuilder();
            if (string.IsNullOrEmpty(_ydRequest.OrderNo))
            {
                errorString.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeStateOrProvince))  //改为收件省
                errorString.Append("获取韵达单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeCity)) //改为收件市
                errorString.Append("获取韵达单号，收件人市不能为空");
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeCounty))
                errorString.Append("获取韵达单号，收件人区不能为空");
            if (errorString.Length > 0)
                throw new Exception(errorString.ToString());
        }
    }
    /// <summary>
    /// 韵达物流对接API
    /// </summary>
    public class YunDaClient
    {
        /// <summary>
        /// 韵达物流对接API
        /// </summary>
        /// <param name="url">链接</param>
        /// <param name="partnerId">合作伙伴密钥(分配的合作伙伴唯一API验证标识)</param>
        /// <param name="version">API版本号</param>
        /// <param name="request">请求服务名</param>
        /// <param name="validation">合作伙伴分配的对接检验码(用于做MD5校验请求数据是否被篡改)</param>
        public YunDaClient(string url, string partnerId, string version, EnumYunDaRequestType request, string validation)
        {
            _url = url;
            _partnerId = partnerId;
            _version = version;
            _request = request;
            _validation = validation;
        }

        /// <summary>
        /// Credentials and request type are set once and sent unchanged in every post from
        /// DoYunDaResponses; _validation is sent exactly as given, with nothing computed from the
        /// payload.
        /// </summary>
        private readonly string _partnerId;
        private readonly string _version;
        private readonly EnumYunDaRequestType _request;
        private readonly string _validation;
        private readonly string _url;

        /// <summary>
        /// 获取追踪单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<TrackingNumberResponse> GetTrackingNumber(List<TrackingNumberRequest> request)
        {
            // Every order is checked first, so one order with neither sender landline nor mobile
            // aborts the whole batch before any post.
            CheckRequestParam(request);
            var trackingNumberResponsesList = new List<TrackingNumberResponse>();
            var trackingResult = DoYunDaResponses(request, _url);
            // Replies are mapped in the order returned; each response takes its order code from
            // the reply's OrderSerialNo, which the request set from OrderCode.
            foreach (var i in trackingResult.Responses)
            {
                // Status is trimmed and compared with "1"; any other value is a failure, and the
                // reply's Msg becomes ReturnMessage.
                var response = new TrackingNumberResponse
                {
                    OrderCode = i.OrderSerialNo,
                    IsSuccess = i.Status.Trim() == "1"
                };
                if (response.IsSuccess)
                {
                    response.TrackingNumer = i.MailNo;
                }
                else
                {
                    response.ReturnMessage = i.Msg;
                }
                trackingNumberResponsesList.Add(response);
            }
            return trackingNumberResponsesList;
        }

        /// <summary>
        /// Sends the same batch payload to EditOrderUrl instead of _url, skips the phone check and
        /// returns the parsed replies unchanged.
        /// </summary>
        public YunDaResponses EditOder(List<TrackingNumberRequest> request)
        {
            return DoYunDaResponses(request, EditOrderUrl);
        }

        private YunDaResponses DoYunDaResponses(List<TrackingNumberRequest> request, string url)
        {
            #region 构造YD请求实体

            var yunDaRequest = new YunDaRequest();
            //三合一下单证保序号和销售平台订单号一致，公司订单号和收件人手机号组合唯一
            foreach (var i in request)
            {
                // Sender city is province, city and district joined with no separator, so "P", "C"
                // and "D" give "PCD"; the receiver city is built the same way.
                var sender = new YunDaSenderInfo
                {
                    Name = i.SenderInfo.SenderName,
                    Address = i.SenderInfo.SenderAddress,
                    City = i.SenderInfo.SenderProvince + i.SenderInfo.SenderCity + i.SenderInfo.SenderDistrict,
                    Company = i.SenderInfo.SenderCompany,
                    Mobile = i.SenderInfo.SenderMobile,
                    Phone = i.SenderInfo.SenderTel,
                    Postcode = i.SenderInfo.SenderPostCode
                };
                var receiver = new YunDaReceiverInfo
                {
                    Address = i.ReceiveInfo.ReceiveAddress,
                    City = i.ReceiveInfo.ReceiveProvince + i.ReceiveInfo.ReceiveCity + i.ReceiveInfo.ReceiveDistrict,
                    Company = i.ReceiveInfo.ReceiveCompany,
                    Mobile = i.ReceiveInfo.ReceiveMobile,
                    Name = i.ReceiveInfo.ReceiveName,
                    Phone = i.ReceiveInfo.ReceiveTel,
                    PostCode = i.ReceiveInfo.ReceivePostCode
                };
                // Each product sends only its name and count.
                var products =
                    i.ProductInfos.Select(
                        forecastProductInfose =>
                            new YunDaProductInfo { Name = forecastProductInfose.ProductName, Number = forecastProductInfose.ProductCount }).ToList();

                // Both OrderSerialNo and Khddh carry the order code.
                var order = new YunDaOrder
                {
                    OrderSerialNo = i.OrderCode,
                    Khddh = i.OrderCode,
                    SenderInfo = sender,
                    ReceiverInfo = receiver,
                    OrderType = i.ExpressType,
                    ProductInfos = products
                };

                yunDaRequest.Orders.Add(order);
            }

            #endregion

            #region 发送

            // The payload is serialized to XML, encoded as UTF-8 bytes, converted to base64, and
            // the base64 text is then URL-encoded for the xmldata field.
            var serilogString = XmlSerializeHelper.Serializer(typeof(YunDaRequest), yunDaRequest);
            var strbase64 = Convert.ToBase64String(
                Encoding.GetEncoding("UTF-8").GetBytes(serilogString));
            // Five form fields; request carries the enum member's name from ToString, and xmldata
            // the URL-encoded base64 text.
            var postData = new Dictionary<string, string>
                            {
                                {"partnerid", _partnerId},
                                {"version", _version},
                                {"request", _request.ToString()},
                                {"xmldata", HttpUtility.UrlEncode(strbase64)},
                                {"validation", _validation}
                            };

            string responseString = new HttpHelperAgent5().DoPost(url, postData);
            #endregion

            #region 解析返回结果

            // The XML reply is deserialized and cast to YunDaResponses, whose Responses list
            // GetTrackingNumber reads.
            var trackingResult = (YunDaResponses)XmlSerializeHelper.Deserialize(typeof(YunDaResponses), responseString);

            #endregion
            return trackingResult;
        }

        private void CheckRequestParam(List<TrackingNumberRequest> request)
        {
            foreach (var i in request)
            {
                // Passes when either the landline or the mobile is present; the exception names
                // the first failing order code.
                if (string.IsNullOrEmpty(i.SenderInfo.SenderTel) && string.IsNullOrEmpty(i.SenderInfo.SenderMobile))
                {
                    throw new Exception(string.Format("[韵达取号]韵达错误信息：单号[{0}]，寄件人座机或手机必填其一", i.OrderCode));
                }
            }
        }

        public string EditOrderUrl
        {
            // A fixed address that does not depend on the url given to the constructor.
            get { return "http://orderdev.yundasys.com:10110/cus_order/order_interface/interface_modify_order.php"; }
        }
    }
}
