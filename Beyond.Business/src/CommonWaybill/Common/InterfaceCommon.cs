/*
 * Requests a tracking number from an external number-exchange service for a waybill order, cancels
 * such a number, and fetches a customs label URL. CommonGetNumber builds its request body through
 * GetRequestModel, which either fills a typed QDSF or TJYD payload or renders a JSON template
 * through InterfaceDataConvert. It posts that body through CommonClient, then writes the returned
 * number, label URLs and routing codes into both _base.OrderMst and the separate orderMst, and
 * saves a history row through basebll. CommonGetNumber dereferences orderMst and basebll, so it
 * needs the three-argument constructor; the one-argument constructor leaves both null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Param.Request.FzPost;
using Beyond.Param;
using System.Reflection;
using Newtonsoft.Json;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.FzPost;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Quadario.LogCore;
using System.Diagnostics;
using Beyond.Param.Request.YunDa;
using Beyond.Param.Request.SfNew;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.BLL;
using Beyond.Business.DeliveryCompanyInterface.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Business.Agent;
using Beyond.Param.Enum;
using Lorlaria.Business.CommonWaybill.Common;
#region  取号
namespace Beyond.Business.CommonWaybill.Common
{
    /// <summary>
    /// 通用接口获取路由代码
    /// </summary>
    public class InterfaceCommon
    {
        /// <summary>
        /// Shared waybill context: sender, receiver, items and delivery config are read from it,
        /// and the tracking number, print path and label URL are written back to it.
        /// </summary>
        private CommonWaybillBase _base;
        /// <summary>
        /// 运单主表
        /// </summary>
        private TR_TransportOrderMst orderMst;
        /// <summary>
        /// Used only to save the TR_SaveUseLogistics history row in CommonGetNumber; it stays null
        /// when the one-argument constructor is used.
        /// </summary>
        BaseBLL basebll;
        /// <summary>
        /// Collects label URLs, the tracking number and area names for the history row's DicParam.
        /// It is filled with Add, which throws on a repeated key, so one instance supports one
        /// successful CommonGetNumber call.
        /// </summary>
        private Dictionary<string, string> dicParam = new Dictionary<string, string>();
        TR_SaveUseLogistics pdfInfo;
        /// <summary>
        /// Use this constructor before CommonGetNumber, which writes to orderMst and saves through
        /// basebll.
        /// </summary>
        public InterfaceCommon(CommonWaybillBase baseModel, TR_TransportOrderMst _orderMst, BaseBLL _basebll)
        {
            this._base = baseModel;
            this.orderMst = _orderMst;
            this.basebll = _basebll;
        }
        /// <summary>
        /// Leaves orderMst and basebll null, which is enough for GetRequestModel,
        /// CancelTrackingNumber and GetWayBillLabelUrl because they use only _base, parameters or
        /// new BLL instances.
        /// </summary>
        public InterfaceCommon(CommonWaybillBase baseModel)
        {
            this._base = baseModel;
        }
        /// <summary>
        /// 日志类
        /// </summary>
        public static TrLog Loger = new TrLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 换号系统获取快递运单
        /// </summary>
        /// <returns></returns>
        public void CommonGetNumber(string InterfaceCode, string expressCompanyCode, bool isNeedSkus = false)
        {
            // Every failure below, including the exceptions thrown on purpose, is logged and
            // rethrown with the interface code in the catch block.
            try
            {
                // One stopwatch times each stage in turn (get-1 to get-5); each stage stops it,
                // logs the elapsed time, then resets and restarts it.
                Stopwatch watch = new Stopwatch();
                watch.Start();
                //先对配置的url解析。如替换替换标签replace:fromMst.dpsNo - 平台目的地码：通过数据获取 - 中通：A11;
                object paraObj = GetRequestModel(InterfaceCode, "Get", isNeedSkus);
                watch.Stop();
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    TimeOut = watch.ElapsedMilliseconds,
                    OrderNo = _base.FromMst.OSDeliveryCode,
                    Method = "GetReportData",
                    Context = "通用取号 获取D盘报文 报文 strp  get-1",
                    Suffix = "TimeConsumePrint",
                    IsNew = true
                });
                watch.Reset();
                watch.Start();
                // Null means no payload could be built, so nothing is sent to the number-exchange
                // service.
                if (paraObj == null)
                {
                    throw new Exception("通用取号接口请求数据为空！");
                }
                else if (paraObj.ToString().Contains("数据替换异常"))
                {
                    throw new Exception(paraObj.ToString());
                }
                #region 获取订单号
                // Typed request objects and the deserialized template object both serialize back
                // to JSON here.
                var para = JsonConvert.SerializeObject(paraObj);
                //获取换号系统地址
                var getNumberUrl = _base.DeliveryConfig.GetDeliveryCodeUrl;
                //调用换号系统获取快递单号
                var ret = new DeliveryCompanyInterface.Common.CommonClient(getNumberUrl).GetTrackingNumber(para);
                watch.Stop();
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Remake = getNumberUrl + "---" + para,
                    TimeOut = watch.ElapsedMilliseconds,
                    OrderNo = _base.FromMst.OSDeliveryCode,
                    Method = "GetReportData",
                    Context = "通用取号 请求换号系统接口  strp  get-2",
                    Suffix = "TimeConsumePrint",
                    IsNew = true
                });
                watch.Reset();
                watch.Start();
                //记录日志
                var ress = (String.Format("{0}通调用取号接口，参数:{1},返回:{2}", InterfaceCode, para, BeyondV3.Utility.JsonHelper.ObjectToJSON(ret)));
                Loger.Info(ress);
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Remake = ress,
                    OrderNo = _base.FromMst.OSDeliveryCode,
                    Method = "GetReportData",
                    Context = "通用取号 请求换号系统接口  strp  get-3",
                    Suffix = "TimeConsumePrint",
                    IsNew = true
                });
                //获取订单状态
                if (Convert.ToInt32(ret.Result) == 0)
                {
                    // A Result of 0 means failure; each error message is followed by ";", so
                    // errors A and B give "A;B;".
                    StringBuilder errorClip = new StringBuilder();
                    foreach (var item in ret.Error)
                    {
                        errorClip.AppendFormat("{0};", item.ErrorMsg);
                    }

                    throw new Exception(errorClip.ToString());
                }
                else
                {
                    string getPdfUrl = "";
                    string getWayBillLabelUrl = "";
                    // A null FileInfos stores the marker "GetExpressWaybill_Self" instead of a
                    // URL. More than one file picks URLs by FileBizType. Otherwise the first
                    // file's URL is used, or "" for an empty list.
                    if (ret.Data.FileInfos == null)
                    {
                        getPdfUrl = "GetExpressWaybill_Self";
                    }
                    else if (ret.Data.FileInfos.Any() && ret.Data.FileInfos.Count > 1)
                    {
                        List<FileInfos> reFileInfos = ret.Data.FileInfos;
                        // A missing GENERATE_NUMBER or CUSTOMS_LABEL entry yields an empty URL
                        // rather than an exception.
                        FileInfos fileinfo = reFileInfos.Where(s => s.FileBizType == "GENERATE_NUMBER").FirstOrDefault();
                        getPdfUrl = fileinfo != null ? fileinfo.FileUrl : "";
                        FileInfos fileinfos = reFileInfos.Where(s => s.FileBizType == "CUSTOMS_LABEL").FirstOrDefault();
                        getWayBillLabelUrl = fileinfos != null ? fileinfos.FileUrl : "";
                        // WayBillLabelUrl is recorded only in the multi-file branch; in the other
                        // branches getWayBillLabelUrl stays "".
                        dicParam.Add("WayBillLabelUrl", getWayBillLabelUrl);
                    }
                    else
                    {
                        getPdfUrl = ret.Data.FileInfos != null && ret.Data.FileInfos.Count > 0 && ret.Data.FileInfos[0] != null ? ret.Data.FileInfos[0].FileUrl : "";
                    }
                    // fileUrl and LabelUrl deliberately carry the same value.
                    dicParam.Add("fileUrl", getPdfUrl);
                    dicParam.Add("LabelUrl", getPdfUrl);
                    dicParam.Add("trackingNumber", ret.Data.TrackingNumber);
                    LogMonitor.InsertTrackLog(new TrackLogInfo
                    {
                        Remake = ress,
                        OrderNo = _base.FromMst.OSDeliveryCode,
                        Method = "GetReportData",
                        Context = "通用取号 解析面单返回  strp  get-4",
                        Suffix = "TimeConsumePrint",
                        IsNew = true
                    });
                    // BigPen has two forms. Text containing "destcode" is parsed as a JSON object;
                    // for example {"destcode":"D","origincode":"O"} sets orderMst.Destcode to D
                    // and Origincode to O, while a missing or empty key leaves the old value. Any
                    // other text is kept as the distribution area.
                    if (!string.IsNullOrEmpty(ret.Data.BigPen))
                    {
                        //放包大头笔转换为目的地码和始发地码
                        if (ret.Data.BigPen.Contains("destcode"))
                        {
                            Dictionary<string, string> diccode = ret.Data.BigPen.JSONToObject<Dictionary<string, string>>();
                            if (diccode.Keys.Contains("destcode") && !string.IsNullOrEmpty(diccode["destcode"]))
                            {
                                orderMst.Destcode = diccode["destcode"];
                            }
                            if (diccode.Keys.Contains("origincode") && !string.IsNullOrEmpty(diccode["origincode"]))
                            {
                                orderMst.Origincode = diccode["origincode"];
                            }
                        }
                        else
                        {
                            // The area is stored both for the history row and on _base for later
                            // label printing.
                            dicParam.Add("PanelDtbArea", ret.Data.BigPen);
                            _base.PanelDtbArea = ret.Data.BigPen;
                        }
                    }
                    if (!String.IsNullOrEmpty(ret.Data.PackageSiteName))
                    {
                        dicParam.Add("PanelDtbPackingArea", ret.Data.PackageSiteName);
                    }
                    //记录取号历史
                    TR_SaveUseLogistics model = new TR_SaveUseLogistics()
                    {
                        IsUse = true,
                        UseTime = DateTime.Now,
                        CreateUser = _base.FromMst.CreateUser,
                        CreateTime = DateTime.Now,
                        OSDeliveryCode = _base.FromMst.OSDeliveryCode,
                        LogisticsCode = ret.Data.TrackingNumber,
                        LogisticsCompany = _base.LogisticsCompany.ShortCode,
                        DicParam = JsonHelper.ObjectToJSON(dicParam),
                        SysPlatform = "通用打单"
                    };

                    // The history row is saved before the order fields are updated, and its
                    // DicParam is a snapshot of dicParam at this point.
                    basebll.Add(model);
                    //更新快递单号到订单表
                    _base.OrderMst.DomesticDeliveryID = _base.LogisticsCompany.LogisticsID;
                    orderMst.DomesticDeliveryCode = ret.Data.TrackingNumber;
                    orderMst.DomesticDeliveryID = _base.OrderMst.DomesticDeliveryID;
                    _base.OrderMst.DomesticDeliveryCode = ret.Data.TrackingNumber;
                    orderMst.SellerCode = ret.Data.referenceNumber;
                    _base.OrderMst.SellerCode = ret.Data.referenceNumber;
                    //更新物流公司到订单表
                    if (string.IsNullOrEmpty(expressCompanyCode))
                    {
                        // Without an explicit express company code, the logistics company's short
                        // code is used.
                        expressCompanyCode = _base.LogisticsCompany.ShortCode;
                    }
                    orderMst.ExpressCompanyCode = expressCompanyCode;
                    // ExternalCode takes the tracking number only when no customs clearance config
                    // is attached.
                    if (_base.CustomsClearance == null)
                        orderMst.ExternalCode = orderMst.DomesticDeliveryCode;
                    // PrintFilePath may hold the "GetExpressWaybill_Self" marker instead of a URL
                    // when the service returned no files.
                    _base.PrintFilePath = getPdfUrl;
                    _base.WayBillLabelUrl = getWayBillLabelUrl;
                }
                #endregion
                watch.Stop();
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    TimeOut = watch.ElapsedMilliseconds,
                    OrderNo = _base.FromMst.OSDeliveryCode,
                    Method = "GetReportData",
                    Context = "通用取号 组装数据返回  strp  get-5",
                    Suffix = "TimeConsumePrint",
                    IsNew = true
                });
            }
            catch (Exception ex)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = _base.FromMst.OSDeliveryCode,
                    Method = "GetReportData",
                    Context = "通用取号 请求换号系统接口异常" + ex.ToString(),
                    Suffix = "TimeConsumePrint",
                    IsNew = true
                });
                // The inner exception's message is preferred, so a service error "A;B;" surfaces
                // as "通用接口X取号失败，错误信息为：A;B;" for interface code X.
                throw new Exception(string.Format("通用接口{0}取号失败，错误信息为：{1}", InterfaceCode, ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }
        /// <summary>
        /// 通用订单取消
        /// </summary>
        /// <returns></returns>
        public bool CancelTrackingNumber(string InterfaceCode)
        {
            // Stays false when the service returns null; only an explicit result of "1" sets it
            // true.
            bool result = false;
            try
            {
                //先对配置的url解析。如替换替换标签replace:fromMst.dpsNo - 平台目的地码：通过数据获取 - 中通：A11;
                object paraObj = GetRequestModel(InterfaceCode, "Cancel", false);
                if (paraObj == null)
                {
                    throw new Exception("通用订单取消接口请求数据为空！");
                }
                //序列化
                var para = JsonConvert.SerializeObject(paraObj);
                //获取换号系统地址
                var getNumberUrl = GetNumberRule.GetKeyValueCommonString("CancelNumberUrl", "CancelNumberUrl");
                //调用换号系统取消快递单号
                var ret = new CommonClient().CancelTrackingNumber(para, getNumberUrl);
                #region 获取订单号
                //获取订单状态
                if (ret != null)
                {
                    // Any result other than "1" is a failure and is turned into an exception.
                    if (ret.result == "1")
                    {
                        result = true;
                    }
                    else
                    {
                        if (ret.errors.Count > 0)
                        {
                            string errorMsg = "";
                            // Blank messages are dropped and the rest joined with commas; the
                            // trailing comma is trimmed, so "a", "" and "b" give "a,b".
                            var x = ret.errors.Where(x1 => !string.IsNullOrEmpty(x1.errorMsg)).ToList();
                            foreach (var eitem in x)
                            {
                                errorMsg += eitem.errorMsg + ",";
                            }
                            errorMsg = errorMsg.TrimEnd(',');
                            throw new Exception("换号订单取消失败：" + errorMsg);
                        }
                        else
                        {
                            throw new Exception("换号订单取消失败");
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // This also wraps the failures thrown above, so the caller sees
                // "换号订单取消异常：换号订单取消失败：a,b".
                throw new Exception("换号订单取消异常：" + ex.Message.ToString());
            }

            return result;
        }

        /// <summary>
        /// 转化为路由报文的sku行模型，用于通过配置文件传递给换号系统
        /// </summary>
        /// <param name="baseData"></param>
        /// <returns></returns>
        public List<Skus> GetSkusModelList(CommonWaybillBase baseData, string comCode)
        {
            // Builds one Skus per item in _base.FromItemInfos, so the output keeps the item order
            // and count.
            List<Skus> skus = new List<Skus>();
            foreach (var item in _base.FromItemInfos)
            {
                Skus skus2 = new Skus();
                // QDSF and TJYD fill different fields; any other code adds an empty Skus so the
                // item count is still kept. A null ProductNum counts as 1.
                switch (comCode)
                {
                    case "QDSF"://顺丰新模板单号路由
                        skus2 = new Skus
                        {
                            quantity = item.ProductNum ?? 1,
                            cnCategoryName = item.ProductCatalogName,
                            brand = item.Brand,
                            specification = item.Spec
                        };
                        break;
                    case "TJYD"://云达模板单号路由
                        skus2 = new Skus
                        {
                            name = item.ProductCatalogName,
                            quantity = item.ProductNum ?? 1,
                            unitDescription = item.Spec
                        };
                        break;
                    default:
                        break;
                }
                skus.Add(skus2);
            }
            return skus;
        }

        /// <summary>
        /// 组装路由数据包或获取数据包
        /// </summary>
        /// <param name="comCode"></param>
        /// <returns></returns>
        public object GetRequestModel(string comCode, string TempType, bool isNeedSkus)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            //如果没有，就就通用
            string srCode = comCode;
            // Only QDSF and TJYD have typed payloads; every other code goes through the JSON
            // template, but the original comCode is still passed to select the template.
            if (!(comCode == "QDSF" || comCode == "TJYD"))
            {
                srCode = "COMMONINTERFACE";
            }
            object requestMode = null;
            List<Skus> skusList = new List<Skus>();
            // Without SKUs the list is empty, so the description below falls back to "其他".
            if (isNeedSkus)
            {
                skusList = GetSkusModelList(this._base, comCode);
            }
            switch (srCode)//可以做成和换号系统保持相通的模板,取号模块可以统一一些模型
            {
                case "QDSF":
                    // orderNo and referenceNo both carry the outbound delivery code. The consignee
                    // name doubles as the company name. Quantity is fixed at "1", and weight is ""
                    // when TotalWeight is null. The description is the first non-null category
                    // name.
                    QDSFRequest qdsf = new QDSFRequest
                    {
                        customChannelCode = "QDSF",
                        orderNo = this._base.FromMst.OSDeliveryCode,
                        referenceNo = this._base.FromMst.OSDeliveryCode,
                        shipperName = this._base.SenderInfo.SenderName,
                        shipperPhone = this._base.SenderInfo.SenderMobile,
                        shipperStateOrProvince = this._base.SenderInfo.Province,
                        shipperCity = this._base.SenderInfo.City,
                        shipperCounty = this._base.SenderInfo.County,
                        shipperStreet = this._base.SenderInfo.SenderAddressInfo,
                        consigneeName = this._base.OrderMst.TrueName,
                        consigneePhone = this._base.OrderMst.Mobile,
                        consigneeStateOrProvince = this._base.OrderDtl.Province,
                        consigneeCity = this._base.OrderDtl.City,
                        consigneeCounty = this._base.OrderDtl.District,
                        consigneeStreet = this._base.OrderDtl.Address,
                        consigneeCompanyName = this._base.OrderMst.TrueName,
                        quantity = "1",
                        weight = this._base.OrderMst.TotalWeight == null ? "" : this._base.OrderMst.TotalWeight.ToString(),
                        description = skusList.Where(x => x.cnCategoryName != null)
                        .Select(x => x.cnCategoryName).FirstOrDefault() ?? "其他"
                    };
                    requestMode = qdsf;
                    break;
                case "TJYD":
                    // value is PayTotal with two decimals (12.5 gives "12.50"; null gives "0.00").
                    // The description is the first non-null SKU name, and the SKU lines are sent
                    // as well.
                    TJYDRequest tjyd = new TJYDRequest
                    {
                        customChannelCode = "DF50",
                        organizationCode = "ALL",
                        orderNo = this._base.FromMst.OSDeliveryCode,
                        shipperName = this._base.SenderInfo.SenderName,
                        shipperCompanyName = this._base.SenderInfo.SenderName,
                        shipperPhone = this._base.SenderInfo.SenderMobile,
                        shipperStateOrProvince = this._base.SenderInfo.Province,
                        shipperCity = this._base.SenderInfo.City,
                        shipperCounty = this._base.SenderInfo.County,
                        shipperStreet = this._base.SenderInfo.SenderAddressInfo,
                        consigneeName = this._base.OrderMst.TrueName,
                        consigneePhone = this._base.OrderMst.Mobile,
                        consigneeStateOrProvince = this._base.OrderDtl.Province,
                        consigneeCity = this._base.OrderDtl.City,
                        consigneeCounty = this._base.OrderDtl.District,
                        consigneeStreet = this._base.OrderDtl.Address,
                        consigneeCompanyName = this._base.OrderMst.TrueName,
                        value = (this._base.OrderMst.PayTotal ?? 0).ToString("0.00"),
                        weight = this._base.OrderMst.TotalWeight == null ? "" : this._base.OrderMst.TotalWeight.ToString(),
                        description = skusList.Where(x => x.name != null)
                        .Select(x => x.name).FirstOrDefault() ?? "其他",
                        skus = skusList
                    };
                    requestMode = tjyd;
                    break;
                case "COMMONINTERFACE":
                    // Renders the configured template for this code and TempType ("Get" or
                    // "Cancel").
                    string json = new InterfaceDataConvert(this._base).GetData(comCode, TempType, "wareHouse", true);
                    if (json.Contains("数据替换异常"))
                    {
                        // The raw string is returned rather than thrown, so the caller can detect
                        // the substitution-error marker and report it.
                        return json;
                    }
                    else
                    {
                        // Untyped deserialization keeps the template's JSON shape, so serializing
                        // it again reproduces the same structure.
                        requestMode = JsonConvert.DeserializeObject(json);
                    }
                    break;
                default:
                    break;
            }
            watch.Stop();
            // Only the time to build the payload is logged; the payload itself is not.
            LogMonitor.InsertTrackLog(new TrackLogInfo
            {
                TimeOut = watch.ElapsedMilliseconds,
                OrderNo = _base.FromMst.OSDeliveryCode,
                Method = "GetRequestModel",
                Context = "获取D下 json报文  ",
                Suffix = "TimeConsumePrint",
                IsNew = true
            });
            watch.Reset();
            return requestMode;
        }

        /// <summary>
        /// 获取D盘下半外单
        /// </summary>
        /// <param name="_base">基础服务</param>
        /// <param name="TrackingNumer">快递单号</param>
        /// <returns></returns>
        public string GetWayBillLabelUrl(CommonWaybillBase _base, string TrackingNumer)
        {
            // Returns "" whenever the channel is not configured, has no matching template, is not
            // handled below, or any step throws.
            string labelUrl = "";
            try
            {
                // The setting is a comma-separated list, and the channel code is upper-cased
                // before lookup, so list entries must be upper case to match.
                string needPdfChanelCodes = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("NeedPdfChanelCodes", "NeedPdfChanelCodes");
                if (needPdfChanelCodes.Split(',').Contains(_base.FromMst.ChannelCode.ToUpper()))
                {
                    // A URL is requested only if a template of type 2 with DeleteUser 0 exists for
                    // this channel and express company.
                    if (new BaseBLL().GetCount<DS_TemplateInfo>(w => w.ChannelCode == _base.FromMst.ChannelCode && w.ExpressCompanyCode == _base.FromMst.ExpressCompanyCode && w.TemplateType == 2 && w.DeleteUser == 0) > 0)
                    {
                        //获取半外单面单地址
                        var getReportInterUrl = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("GetReportInterUrl", "GetReportInterUrl");
                        if (string.IsNullOrEmpty(getReportInterUrl))
                        {
                            throw new Exception(string.Format("没有配置渠道{0}报关单请求地址", _base.FromMst.ChannelCode));
                        }
                        // Only HUZWQ is handled; any other listed channel leaves labelUrl empty.
                        switch (_base.FromMst.ChannelCode.ToUpper())
                        {
                            //通用清关配置
                            case "HUZWQ":
                                List<string> isReturnAddChanCodes = new List<string>() { "HUZWQ" };
                                string clearanceNumber;
                                // Parsed ignoring case, so the channel code must match an
                                // EnumClearanceCompany name in any letter case.
                                EnumClearanceCompany clearanceEnum = (EnumClearanceCompany)Enum.Parse(typeof(EnumClearanceCompany), _base.FromMst.ChannelCode, true);
                                Tr_CustomsClearanceAttr custConfig = new CustomerClearanceNumber().GetCustomsClearanceNumber(clearanceEnum, Convert.ToInt64(_base.FromMst.TransportOrderID), TrackingNumer, Convert.ToInt32(_base.FromMst.CreateUser));
                                // A missing clearance config yields an empty clearance number
                                // rather than an exception.
                                clearanceNumber = (custConfig == null ? "" : custConfig.ClearanceNumber);
                                // The last argument is true only when ChannelCode is exactly
                                // "HUZWQ", because List.Contains compares case-sensitively, unlike
                                // the upper-cased switch above.
                                labelUrl = new CommonClient(getReportInterUrl, clearanceNumber).GetReportUrl(_base, _base.FromMst.ChannelCode, "wareHouse", isReturnAddChanCodes.Contains(_base.FromMst.ChannelCode));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // The empty catch above means every failure in this method ends here with labelUrl
            // still "".
            return labelUrl;
        }
    }
}
#endregion
