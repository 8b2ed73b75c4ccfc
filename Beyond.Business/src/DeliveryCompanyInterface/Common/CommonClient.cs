/*
 * Requests tracking numbers and label-file URLs from a waybill proxy service by posting JSON,
 * saves each number it gets back to the database, and builds the request body for each carrier.
 * The GetTrackingNumber overloads that take a TrackingNumberRequest follow one path. They check
 * the order code and the expressCompanyCode property, build a body through GetRequestModel and
 * post it through the lower-level overloads. A Result of zero becomes an exception that joins the
 * service's messages; otherwise they save a TR_SaveUseLogistics row and map the reply to a
 * TrackingNumberResponse. GetReportUrl follows the same post-and-check pattern for labels, with a
 * body from GetReportRequestModel that reads the trackingNumber property. _url is fixed at
 * construction, but expressCompanyCode and trackingNumber are plain properties that callers must
 * set before the methods that read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.FzPost;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using System.Diagnostics;
using Beyond.Business.Common;
using Beyond.Business.Data;
using MariaDbSqlClient;
using System.Data;
using Beyond.Param.Response.FzPost;
using Beyond.Param.Request.SfNew;
using Beyond.Param.Request.YunDa;

namespace Beyond.Business.DeliveryCompanyInterface.Common
{
    public class CommonClient
    {
        /// <summary>
        /// Endpoint for every post in the class except CancelTrackingNumber, which takes its own
        /// URL; it stays null when the parameterless constructor is used.
        /// </summary>
        private readonly string _url;
        private readonly string _reportReqUrl;
        /// <summary>
        /// Carrier code that both TrackingNumberRequest overloads of GetTrackingNumber require
        /// (they throw when it is empty); it is also saved as LogisticsCompany on the
        /// TR_SaveUseLogistics row.
        /// </summary>
        public string expressCompanyCode { get; set; }

        /// <summary>
        /// Waybill number handed to InterfaceDataConvert.GetReportData when a label body is built;
        /// only the two-argument constructor sets it, so other callers must assign it before
        /// GetReportUrl.
        /// </summary>
        public string trackingNumber { get; set; }
        public CommonClient()
        {

        }
        public CommonClient(string url)
        {
            this._url = url;
        }
        public CommonClient(string url, string _trackingNumber)
        {
            this._url = url;
            this.trackingNumber = _trackingNumber;
        }

        #region MyRegion

        /// <summary>
        /// 获取运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<FzRespose> GetTrackingNumber(String json)
        {
            // 获取运单号
            string str = new HttpHelperAgent5().DoPost(this._url, json, "application/json;charset=utf-8");
            // The reply is deserialized without any check; an empty body yields null, which the
            // TrackingNumberRequest overloads turn into an exception.
            var obj = JsonConvert.DeserializeObject<TrackingResponse<FzRespose>>(str);
            return obj;
        }

        /// <summary>
        /// 获取运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<FzRespose> GetTrackingNumber(object req)
        {
            // Serializes whatever GetRequestModel produced, including the untyped object parsed in
            // the COMMONINTERFACE branch, so that branch's JSON is posted in the shape the
            // converter gave it.
            string json = JsonConvert.SerializeObject(req);
            string str = new HttpHelperAgent5().DoPost(this._url, json, "application/json;charset=utf-8");
            var obj = JsonConvert.DeserializeObject<TrackingResponse<FzRespose>>(str);
            return obj;
        }


        /// <summary>
        /// 获取运单号 REST版本  http请求添加超时时间设置
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<FzRespose> GetTrackingNumberRest(object req)
        {
            string json = JsonConvert.SerializeObject(req);
            // 获取运单号
            string str = new HttpHelperAgent5().DoPost(this._url, json, "application/json;charset=utf-8", 10000);
            var obj = JsonConvert.DeserializeObject<TrackingResponse<FzRespose>>(str);
            return obj;
        }

        /// <summary>
        /// 通用客户端导入换单
        /// </summary>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request, string numberTableInterface, bool isNeedSkus = false)
        {
            // The same stopwatch is passed to each InsertTrackLog call, so every step log is
            // measured from this start; it is stopped only on the success path.
            Stopwatch watch = new Stopwatch();
            watch.Start();
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "step start   ",
                OrderNo = request.OrderCode,
                IsNew = true,
                Method = "GetTrackingNumber",
                Suffix = "GetExpressCompanyCode"
            }, watch);

            // These checks run before anything is built or sent; OrderCode keys the logs and the
            // saved row, and expressCompanyCode is stored as LogisticsCompany.
            if (string.IsNullOrEmpty(request.OrderCode)) { throw new Exception("订单号不能为空！"); }
            if (string.IsNullOrEmpty(this.expressCompanyCode)) { throw new Exception("代理api取号指定派送物流公司代码为空！"); }
            // Unlike the two-argument overload, this one picks the body's carrier from
            // numberTableInterface while still saving expressCompanyCode. For example, "QDSF"
            // builds a QDSFRequest, and any code other than QDSF or TJYD goes through
            // COMMONINTERFACE.
            object waybillModel = this.GetRequestModel(numberTableInterface, request, isNeedSkus);
            if (waybillModel == null) { throw new Exception("代理通用取号接口请求数据为空！"); }
            // In the COMMONINTERFACE branch, GetRequestModel returns the converter's raw string
            // when it contains the data-replacement error marker; this check raises that text as
            // the exception message instead of posting it.
            if (waybillModel.ToString().Contains("数据替换异常")) { throw new Exception(waybillModel.ToString()); }
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "step 1  组装json报文：" + waybillModel.ToString(),
                OrderNo = request.OrderCode,
                IsNew = true,
                Method = "GetTrackingNumber",
                Suffix = "GetExpressCompanyCode"
            }, watch);
            // Uses the variant with the timeout argument; the two-argument overload posts without
            // one.
            TrackingResponse<FzRespose> obj = this.GetTrackingNumberRest(waybillModel);
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "step 2  发送 post 请求,url: " + this._url + "返回结果：" + Convert.ToString(obj),
                OrderNo = request.OrderCode,
                IsNew = true,
                Method = "GetTrackingNumberRest",
                Suffix = "GetExpressCompanyCode"
            }, watch);
            if (obj == null) { throw new Exception("调用换号服务返回值为空"); }
            // Result is checked as a number. "0" means failure, and so does null, since
            // Convert.ToInt32 gives 0 for a null string. A non-numeric string makes the conversion
            // throw, and any other number counts as success.
            if (Convert.ToInt32(obj.Result) == 0)
            {
                // The message is Msg followed by each ErrorMsg with a trailing semicolon; for
                // example, Msg "fail" with errors "A" and "B" gives "failA;B;".
                StringBuilder errorMsg = new StringBuilder(obj.Msg);
                foreach (ErrorResponse t in obj.Error)
                {
                    errorMsg.AppendFormat("{0};", t.ErrorMsg);
                }

                throw new Exception(errorMsg.ToString());
            }

            var dic = new Dictionary<string, string>();
            // Only the first file is used; a null or empty FileInfos list gives an empty URL.
            var fileUrl = obj.Data.FileInfos == null || obj.Data.FileInfos.Count == 0 || obj.Data.FileInfos[0] == null ? "" : obj.Data.FileInfos[0].FileUrl;
            // The same URL is stored under both fileUrl and LabelUrl. The two area keys below are
            // added only when the service returned non-empty values, so the set of keys in
            // DicParam varies from order to order.
            dic.Add("fileUrl", fileUrl);
            dic.Add("trackingNumber", obj.Data.TrackingNumber);
            dic.Add("LabelUrl", fileUrl);
            if (!string.IsNullOrEmpty(obj.Data.BigPen))
            {
                dic.Add("PanelDtbArea", obj.Data.BigPen);
            }
            if (!string.IsNullOrEmpty(obj.Data.PackageSiteName))
            {
                dic.Add("PanelDtbPackingArea", obj.Data.PackageSiteName);
            }

            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "step 3  TR_SaveUseLogistics 数据组装 ",
                OrderNo = request.OrderCode,
                IsNew = true,
                Method = "GetTrackingNumberRest",
                Suffix = "GetExpressCompanyCode"
            }, watch);
            //如果请求正常进行转单，成功转单后，保存换单记录到数据库(TR_SaveUseLogistics)
            TR_SaveUseLogistics entity = new TR_SaveUseLogistics()
            {
                IsUse = true,
                UseTime = DateTime.Now,
                CreateUser = 0,
                CreateTime = DateTime.Now,
                OSDeliveryCode = request.OrderCode,
                LogisticsCode = obj.Data.TrackingNumber,
                LogisticsCompany = this.expressCompanyCode,
                DicParam = JsonHelper.ObjectToJSON(dic),
                SysPlatform = "代理API取号打单"
            };
            // The row is written before the response is built, so an exception from bll.Add
            // propagates and no response is returned, even though the service has already issued
            // the number.
            BaseBLL bll = new BaseBLL();
            if (entity != null)
            {
                bll.Add(entity);
            }
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = "step 4  TR_SaveUseLogistics 写入数据库 ",
                OrderNo = request.OrderCode,
                IsNew = true,
                Method = "GetTrackingNumberRest",
                Suffix = "GetExpressCompanyCode"
            }, watch);

            // PackageSiteName feeds both PackagedArea and DispatchCenterCode, and BigPen feeds
            // OriginCode; a missing value becomes an empty string rather than null.
            TrackingNumberResponse response = new TrackingNumberResponse()
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = obj.Data.TrackingNumber,
                LabelUrl = fileUrl,
                PackagedArea = !string.IsNullOrEmpty(obj.Data.PackageSiteName) ? obj.Data.PackageSiteName : "",
                DispatchCenterCode = !string.IsNullOrEmpty(obj.Data.PackageSiteName) ? obj.Data.PackageSiteName : "",
                OriginCode = !string.IsNullOrEmpty(obj.Data.BigPen) ? obj.Data.BigPen : "",
            };
            watch.Stop();
            return response;
        }

        /// <summary>
        /// 通用客户端导入换单
        /// </summary>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request, bool isNeedSkus = false)
        {
            // Same flow as the overload above, without the stopwatch or step logs.
            if (string.IsNullOrEmpty(request.OrderCode)) { throw new Exception("订单号不能为空！"); }
            if (string.IsNullOrEmpty(this.expressCompanyCode)) { throw new Exception("代理api取号指定派送物流公司代码为空！"); }
            // Here the body is built from expressCompanyCode itself, so the carrier used for the
            // request is the one saved on the record.
            object waybillModel = this.GetRequestModel(this.expressCompanyCode, request, isNeedSkus);
            if (waybillModel == null) { throw new Exception("代理通用取号接口请求数据为空！"); }
            if (waybillModel.ToString().Contains("数据替换异常")) { throw new Exception(waybillModel.ToString()); }
            // Plain post, with no timeout argument.
            TrackingResponse<FzRespose> obj = this.GetTrackingNumber(waybillModel);
            if (obj == null) { throw new Exception("调用换号服务返回值为空"); }
            if (Convert.ToInt32(obj.Result) == 0)
            {
                StringBuilder errorMsg = new StringBuilder(obj.Msg);
                foreach (ErrorResponse t in obj.Error)
                {
                    errorMsg.AppendFormat("{0};", t.ErrorMsg);
                }

                throw new Exception(errorMsg.ToString());
            }

            var dic = new Dictionary<string, string>();
            var fileUrl = obj.Data.FileInfos == null || obj.Data.FileInfos.Count == 0 || obj.Data.FileInfos[0] == null ? "" : obj.Data.FileInfos[0].FileUrl;
            dic.Add("fileUrl", fileUrl);
            dic.Add("trackingNumber", obj.Data.TrackingNumber);
            dic.Add("LabelUrl", fileUrl);
            if (!string.IsNullOrEmpty(obj.Data.BigPen))
            {
                dic.Add("PanelDtbArea", obj.Data.BigPen);
            }
            if (!string.IsNullOrEmpty(obj.Data.PackageSiteName))
            {
                dic.Add("PanelDtbPackingArea", obj.Data.PackageSiteName);
            }


            //如果请求正常进行转单，成功转单后，保存换单记录到数据库(TR_SaveUseLogistics)
            TR_SaveUseLogistics entity = new TR_SaveUseLogistics()
            {
                IsUse = true,
                UseTime = DateTime.Now,
                CreateUser = 0,
                CreateTime = DateTime.Now,
                OSDeliveryCode = request.OrderCode,
                LogisticsCode = obj.Data.TrackingNumber,
                LogisticsCompany = this.expressCompanyCode,
                DicParam = JsonHelper.ObjectToJSON(dic),
                SysPlatform = "代理API取号打单"
            };
            BaseBLL bll = new BaseBLL();
            if (entity != null)
            {
                bll.Add(entity);
            }

            TrackingNumberResponse response = new TrackingNumberResponse()
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = obj.Data.TrackingNumber,
                LabelUrl = fileUrl,
                PackagedArea = !string.IsNullOrEmpty(obj.Data.PackageSiteName) ? obj.Data.PackageSiteName : "",
                DispatchCenterCode = !string.IsNullOrEmpty(obj.Data.PackageSiteName) ? obj.Data.PackageSiteName : "",
                OriginCode = !string.IsNullOrEmpty(obj.Data.BigPen) ? obj.Data.BigPen : "",
            };
            return response;
        }


        /// <summary>
        /// 取消运单号
        /// </summary>
        /// <returns></returns>
        public CancelNumberResponse CancelTrackingNumber(String json, string url)
        {
            // Posts to the url argument rather than _url, so a cancellation can go to a different
            // endpoint than number requests; the JSON is sent exactly as given.
            string str = new HttpHelperAgent5().DoPost(url, json, "application/json;charset=utf-8");
            var obj = JsonConvert.DeserializeObject<CancelNumberResponse>(str);
            return obj;
        }
        #endregion


        #region 通用打印面单处理

        public string GetReportUrl(TrackingNumberRequest request, String chanelCode, string source, bool isNeedSkus = false)
        {
            // Stays empty unless Result is exactly "1"; a Result such as "2" passes the failure
            // check below and still returns an empty URL.
            string fileUrl = "";
            //面单处理
            string json = this.GetReportRequestModel(chanelCode, request, source, isNeedSkus);
            // The body comes from GetReportRequestModel, which fills it only for channel HUZWQ;
            // for any other channel an empty string is posted.
            string responseJson = new HttpHelperAgent5().DoPost(this._url, json, "application/json;charset=utf-8");
            var reportResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<TrackingResponse<ReportResponse>>(responseJson);
            if (Convert.ToInt32(reportResponse.Result) == 0)
            {
                StringBuilder errorMsg = new StringBuilder(reportResponse.Msg);
                foreach (ErrorResponse t in reportResponse.Error)
                {
                    errorMsg.AppendFormat("{0};", t.ErrorMsg);
                }
                throw new Exception(errorMsg.ToString());
            }

            if (reportResponse.Result == "1")
            {
                // Only the first file entry is read, through the lowercase fileUrl member of the
                // report reply's file type.
                fileUrl = reportResponse.Data.FileInfos[0] != null ? reportResponse.Data.FileInfos[0].fileUrl : "";
            }
            return fileUrl;

        }


        /// <summary>
        /// Same flow as the overload above, but the body is built from a CommonWaybillBase rather
        /// than a TrackingNumberRequest.
        /// </summary>
        public string GetReportUrl(Beyond.Business.CommonWaybill.CommonWaybillBase request, String chanelCode, string source, bool isNeedSkus = false)
        {
            string fileUrl = "";
            //面单处理
            string json = this.GetReportRequestModel(chanelCode, request, source, isNeedSkus);
            string responseJson = new HttpHelperAgent5().DoPost(this._url, json, "application/json;charset=utf-8");
            var reportResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<TrackingResponse<ReportResponse>>(responseJson);
            if (Convert.ToInt32(reportResponse.Result) == 0)
            {
                StringBuilder errorMsg = new StringBuilder(reportResponse.Msg);
                foreach (ErrorResponse t in reportResponse.Error)
                {
                    errorMsg.AppendFormat("{0};", t.ErrorMsg);
                }
                throw new Exception(errorMsg.ToString());
            }

            if (reportResponse.Result == "1")
            {
                fileUrl = reportResponse.Data.FileInfos[0] != null ? reportResponse.Data.FileInfos[0].fileUrl : "";
            }
            return fileUrl;

        }

        #endregion



        #region  获取最终请求报文数据格式
        /// <summary>
        /// 转换实体对象
        /// </summary>
        /// <returns></returns>
        public Object GetRequestModel(string comCode, TrackingNumberRequest request, bool isNeedSkus)
        {
            string comCodeTarget = comCode;
            //汇总需要直接使用fzd的物流公司代码（从通用库读取）
            string[] FzdCodeArray = new string[] { "QDSF", "TJYD" };
            // Only QDSF and TJYD keep a branch of their own; every other code, null included, is
            // routed to COMMONINTERFACE.
            if (!FzdCodeArray.Contains<string>(comCode)) { comCodeTarget = "COMMONINTERFACE"; }

            Object requestModel = null;
            // Starts empty, so TJYD falls back to the fixed description when skus were not
            // requested; the list is filled from the products only when isNeedSkus is true, and
            // with the original comCode.
            List<Skus> skuList = new List<Skus>();
            if (isNeedSkus)
            {
                skuList = this.GetSkusModelList(request, comCode);
            }
            switch (comCodeTarget)
            {
                case "QDSF":
                    //获取申报物品名称
                    string titleSql = "select ProductCatalogName from TR_TransportFromItem WITH ( NOLOCK ) where TransportFormMstID=(SELECT top 1 TransportFormMstID FROM TR_TransportFromMst WITH ( NOLOCK ) WHERE TransportOrderCode=@Num)";
                    // The declared goods name is the first ProductCatalogName among the item rows
                    // of the first transport master whose TransportOrderCode equals the order
                    // code; when no row is found, the fixed fallback text is used.
                    object ojb = CommonSqlHelper.ExecuteScalar(titleSql, new SqlParameter[] { new SqlParameter("@Num", request.OrderCode) });
                    // Sender and receiver fields map one to one; quantity is fixed at "1", and
                    // consigneeCompanyName reuses the receiver's name.
                    QDSFRequest qdModel = new QDSFRequest
                    {
                        customChannelCode = "QDSF",
                        orderNo = request.OrderCode,
                        referenceNo = request.OrderCode,
                        shipperName = request.SenderInfo.SenderName,
                        shipperPhone = request.SenderInfo.SenderMobile,
                        shipperStateOrProvince = request.SenderInfo.SenderProvince,
                        shipperCity = request.SenderInfo.SenderCity,
                        shipperCounty = request.SenderInfo.SenderDistrict,
                        shipperStreet = request.SenderInfo.SenderAddress,
                        consigneeName = request.ReceiveInfo.ReceiveName,
                        consigneePhone = request.ReceiveInfo.ReceiveMobile,
                        consigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                        consigneeCity = request.ReceiveInfo.ReceiveCity,
                        consigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                        consigneeStreet = request.ReceiveInfo.ReceiveAddress,
                        consigneeCompanyName = request.ReceiveInfo.ReceiveName,
                        quantity = "1",
                        weight = request.CargoTotalWeight,
                        description = ojb == null ? "其他" : ojb.ToString()
                    };
                    requestModel = qdModel;
                    break;

                case "TJYD":
                    // Sends the fixed channel code DF50 instead of TJYD, the organization ALL and
                    // an empty value, and uses the sender's name as the company name. The
                    // description is the name of the first sku with a non-null name, or the
                    // fallback text when the list is empty.
                    TJYDRequest TJYDModel = new TJYDRequest
                    {
                        customChannelCode = "DF50",
                        organizationCode = "ALL",
                        orderNo = request.OrderCode,
                        shipperName = request.SenderInfo.SenderName,
                        shipperCompanyName = request.SenderInfo.SenderName,
                        shipperPhone = request.SenderInfo.SenderMobile,
                        shipperStateOrProvince = request.SenderInfo.SenderProvince,
                        shipperCity = request.SenderInfo.SenderCity,
                        shipperCounty = request.SenderInfo.SenderDistrict,
                        shipperStreet = request.SenderInfo.SenderAddress,
                        consigneeName = request.ReceiveInfo.ReceiveName,
                        consigneePhone = request.ReceiveInfo.ReceiveMobile,
                        consigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                        consigneeCity = request.ReceiveInfo.ReceiveCity,
                        consigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                        consigneeStreet = request.ReceiveInfo.ReceiveAddress,
                        consigneeCompanyName = request.ReceiveInfo.ReceiveName,
                        value = "",
                        weight = request.CargoTotalWeight,
                        description = skuList.Count <= 0 ? "其他" : skuList.FirstOrDefault(x => x.name != null).name,
                    };
                    TJYDModel.skus = skuList;
                    requestModel = TJYDModel;
                    break;
                case "COMMONINTERFACE":
                    // For every other carrier, InterfaceDataConvert produces the body as a JSON
                    // string keyed by comCode. A string carrying the data-replacement marker is
                    // returned unparsed so the caller can raise it; anything else is parsed into
                    // an untyped object.
                    string postString = new Lorlaria.Business.CommonWaybill.Common.InterfaceDataConvert(request).GetData(comCode, "Get", "trsApi", isNeedSkus);
                    if (postString.Contains("数据替换异常"))
                    {
                        return postString;
                    }
                    requestModel = JsonConvert.DeserializeObject(postString);
                    break;
                default:
                    break;
            }
            return requestModel;
        }


        public string GetReportRequestModel(string chanelCode, TrackingNumberRequest request, string source, bool isNeedSkus)
        {
            string postString = string.Empty;
            // Only channel HUZWQ produces a body, built by InterfaceDataConvert from the request
            // and the trackingNumber property; any other channel gets an empty string.
            switch (chanelCode)
            {
                case "HUZWQ":
                    postString = new Lorlaria.Business.CommonWaybill.Common.InterfaceDataConvert(request).GetReportData(chanelCode, this.trackingNumber, source, isNeedSkus);
                    break;


            }
            return postString;
        }

        public string GetReportRequestModel(string chanelCode, Beyond.Business.CommonWaybill.CommonWaybillBase request, string source, bool isNeedSkus)
        {
            string postString = string.Empty;
            switch (chanelCode)
            {
                case "HUZWQ":
                    postString = new Lorlaria.Business.CommonWaybill.Common.InterfaceDataConvert(request).GetReportData(chanelCode, this.trackingNumber, source, isNeedSkus);
                    break;
            }
            return postString;
        }
        /// <summary>
        /// 将英文描述信息封装到skus
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public List<Skus> GetSkusModelList(TrackingNumberRequest req, string comCode)
        {
            List<Skus> skuList = new List<Skus>();
            Skus upsProduct;
            // Produces one entry per product, in order. Only TJYD fills name, quantity and
            // unitDescription (the last from the product name as well); for other codes an empty
            // Skus is added, so the count always equals the number of ProductInfos.
            foreach (var item in req.ProductInfos)
            {
                upsProduct = new Skus();
                switch (comCode)
                {
                    case "TJYD":
                        upsProduct = new Skus { name = item.ProductName, quantity = item.ProductCount, unitDescription = item.ProductName };
                        break;
                    default:
                        break;
                }
                skuList.Add(upsProduct);
            }
            return skuList;
        }
        /// <summary>
        /// '获取枚举的描述
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public string GetEnumDescription(Enum enumValue)
        {
            // Finds the enum field by the value's name and returns the first
            // DescriptionAttribute's text, or the name itself when there is none; for example, a
            // member marked [Description("x")] yields "x".
            string str = enumValue.ToString();
            System.Reflection.FieldInfo field = enumValue.GetType().GetField(str);
            object[] descs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (descs == null || descs.Length == 0)
                return str;
            else
            {
                System.ComponentModel.DescriptionAttribute desc = (System.ComponentModel.DescriptionAttribute)descs[0];
                return desc.Description;
            }
        }
        #endregion

    }


}
