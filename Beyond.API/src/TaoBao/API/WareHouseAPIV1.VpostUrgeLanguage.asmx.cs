/*
 * Serves the warehouse client's web methods for bags and batches, urge-delivery lists and
 * settings, country areas, added services, language settings, order cancelling, print data and
 * photo counts. Most methods first compare apiKey with ApiConfig.WareHouseSoftVersion and stop
 * with an upgrade message on a mismatch, then check their arguments. After that they call a
 * business class, either directly or through ExecuteBLL.Execute, which takes the assembly, class
 * and method names held in the two string fields. The result is returned as JSON. Replies come in
 * two shapes: a serialized RuesltParam envelope (BoolOut, ErrMsg, StrOut…), or bare strings that
 * may be plain messages, JSON or null, so callers must handle each method's shape.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

using Beyond.API;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Connect;
using Beyond.Entity.API;
using Beyond.Entity.TransportNew;
using Beyond.Entity.ViewEntity.TransportNew;
using Beyond.TaoBao.Param;
using BeyondV3.Utility;
using DbEntity  =Beyond.Entity.DBEntity;

using Beyond.Business;
using Beyond.Business.API;
using Beyond.Business.Languages;
using Beyond.Business.Transport;
using Beyond.Entity.Transport;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Parameter;
using Quadario.LogCore;

using Beyond.Common;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.DAL.SqlDal.ExpressionPaser;

using Beyond.Business.TransportNew;
using Beyond.Param.Transport;
using Beyond.Entity.ViewEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using Beyond.Entity.DBEntity.TransportNew;

using System.Data;
using Beyond.Business.Cache;

#endregion

namespace Beyond.TaoBao.API
{
    /// <summary>
    /// Beyond本身对外API
    /// </summary>
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {

        /// <summary>
        /// Assembly name passed to ExecuteBLL.Execute by GetUrgeDelivery, UpdateUrgeOrder,
        /// CancelOrder and SaveLanguageConfig. The business method is resolved by these strings at
        /// run time, so a rename here breaks those calls only when they run, not at build time.
        /// </summary>
        string assemblyName = "Beyond.Business.dll";
        /// <summary>
        /// Class resolved by name for GetUrgeDelivery, UpdateUrgeOrder and CancelOrder, so each
        /// MethodName string passed with it must exist on this class. SaveLanguageConfig does not
        /// use this field and names its own class.
        /// </summary>
        string className = "Beyond.Business.API.WarehousePrintAPIBLL";

        private Beyond.Business.Log.Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Beyond.Business.Log.Log_TransportFromForAPIBLL("Beyond.TaoBao.API.WareHouseAPIV1");

        #region 集包号相关

        /// <summary>
        /// 关闭集包
        /// </summary>
        /// <param name="bagCode">集包号</param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public String CloseBagCode(string apiKey, string bagCode, int userId)
        {
            //总返回结果对象
            RuesltParam frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            // The key is a version string, so an outdated client fails here and gets an envelope
            // with BoolOut false and an upgrade message. The @ prefix does nothing, because apiKey
            // is not a keyword.
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            // Only bagCode is checked. userId is passed on as given, including 0 or negative
            // values.
            if (string.IsNullOrEmpty(bagCode))
            {
                frmResult.ErrMsg = "参数不能为空";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }

            try
            {
                // BoolOut comes straight from the business call, but ErrMsg keeps its default
                // "参数错误" even on success. Callers must judge the outcome by BoolOut, not by
                // whether ErrMsg is empty.
                var obj = new VpostBll().CloseBagCode(bagCode, userId);
                frmResult.BoolOut = obj;
            }
            catch (Exception ex)
            {
                // Only one level is unwrapped. If an InnerException exists, its message is used,
                // otherwise the outer message; a deeper nested cause is not reached. BoolOut stays
                // false.
                frmResult.ErrMsg = string.Format("关闭袋号发生错误：{0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            //将结果转换成Json                
            return TrJsonHelper.ToJson(frmResult);
        }

        /// <summary>
        /// 批次完结
        /// </summary>
        /// <param name="bagCode">袋号</param>
        /// <returns></returns>
        [WebMethod]
        public string ComplateBatchCode(string apiKey, string bagCode)
        {
            RuesltParam frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            // Same version-key gate as the other envelope-returning methods.
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            if (string.IsNullOrEmpty(bagCode))
            {
                frmResult.ErrMsg = "参数不能为空";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            try
            {
                // As in CloseBagCode, the boolean result becomes BoolOut, and ErrMsg is left at
                // its default when the call succeeds.
                var obj = new VpostBll().ComplateBatchCode(bagCode);
                frmResult.BoolOut = obj;
            }
            catch (Exception ex)
            {
                frmResult.ErrMsg = string.Format("完结批次发生错误：{0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            //将结果转换成Json                
            return TrJsonHelper.ToJson(frmResult);
        }

        /// <summary>
        /// 获取批次
        /// </summary>
        /// <param name="warehouseId">操作站点</param>
        /// <returns></returns>
        [WebMethod]
        public string GetBatchList(string apiKey, int warehouseId)
        {
            RuesltParam frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            // warehouseId is not range-checked after this gate, so 0 goes through to the business
            // call.
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }

            try
            {
                var list = new VpostBll().GetBatchList(warehouseId);
                // The batch list is serialized into StrOut, and the whole envelope is serialized
                // again on return. The client therefore receives JSON holding a JSON string and
                // must parse twice.
                frmResult.BoolOut = true;
                frmResult.StrOut = TrJsonHelper.ToJson(list);
            }
            catch (Exception ex)
            {
                frmResult.ErrMsg = string.Format("获取批次发生错误：{0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }

            //将结果转换成Json                
            return TrJsonHelper.ToJson(frmResult);
        }

        /// <summary>
        /// 获取物流总单信息发货量，确认量
        /// </summary>
        /// <param name="warehouseId">操作站点Id</param>
        /// <param name="logMstId">物流总单Id</param>
        /// <returns></returns>
        [WebMethod]
        public string GetVpostLogisticsInfo(string apiKey, int warehouseId, int logMstId)
        {
            RuesltParam frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            // Both ids must be positive. For example, warehouseId 5 with logMstId 0 is rejected
            // before any lookup.
            if (warehouseId <= 0 || logMstId <= 0)
            {
                frmResult.ErrMsg = "参数不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            try
            {
                // The result is read by position: element 0 goes to IntOut and element 1 goes to
                // IntOut2, the shipped and confirmed counts named in the summary. A list shorter
                // than two throws here, and the catch reports it as an error.
                var list = new VpostBll().GetLogisticsInfo(warehouseId, logMstId);
                frmResult.BoolOut = true;
                frmResult.IntOut = list[0];
                frmResult.IntOut2 = list[1];
                // The full list is also sent as JSON in StrOut, in case the client needs more than
                // the first two values.
                frmResult.StrOut = TrJsonHelper.ToJson(list);
            }
            catch (Exception ex)
            {
                frmResult.ErrMsg = string.Format("获取总单中的包裹信息时发生错误：{0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            //将结果转换成Json                
            return TrJsonHelper.ToJson(frmResult);
        }

        /// <summary>
        /// 添加袋号
        /// </summary>
        /// <param name="userId">操作人Id</param>
        /// <param name="logMstId">物流总单Id</param>
        /// <param name="bagCode">袋号</param>
        /// <returns></returns>
        [WebMethod]
        public string AddVpostBagCode(string apiKey, int userId, int logMstId, string bagCode)
        {
            RuesltParam frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            // Every argument must be present. A positive user id, a positive summary id and a
            // non-empty bag code are all required before the bag is added.
            if (userId <= 0 || logMstId <= 0 || string.IsNullOrEmpty(bagCode))
            {
                frmResult.ErrMsg = "参数不正确";
                //将结果转换成Json                
                return TrJsonHelper.ToJson(frmResult);
            }
            try
            {
                // The business reply is copied field by field: its BoolOut and StrOut map across
                // unchanged, and its strCode goes to StrOut2.
                var list = new VpostBll().AddVpostBagCode(userId, logMstId, bagCode);
                frmResult.BoolOut = list.BoolOut;
                frmResult.StrOut = list.StrOut;
                frmResult.StrOut2 = list.strCode;
            }
            catch (Exception ex)
            {
                // The error text is the same as the one GetVpostLogisticsInfo uses, so the prefix
                // alone does not show which method failed.
                frmResult.ErrMsg = string.Format("获取总单中的包裹信息时发生错误：{0}", ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            //将结果转换成Json                
            return TrJsonHelper.ToJson(frmResult);
        }
        #endregion

        #region 催件：获取催件列表

        /// <summary>
        /// 获取催件列表
        /// </summary>
        /// <param name="param">查询条件</param>
        /// <returns></returns>
        [WebMethod]
        public string GetUrgeDelivery(string apiKey, string param)
        {
            // Unlike the envelope methods, this one returns plain message strings for key or
            // parameter errors. It returns JSON on success and null when execution fails or yields
            // no result.
            var model = new ConditionResult<TrView_UrgeDeliverView>();
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }

            // param must be JSON for UrgeDeliveryRequest. There is no try/catch in this method, so
            // a failure while converting it is not turned into a message here.
            var request = JsonHelper.JSONToObject<UrgeDeliveryRequest>(param);

            string strResult = null;
            // The business method is found by name from assemblyName, className and
            // "GetUrgeDelivery", and receives the deserialized request as its parameter.
            var obj = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "GetUrgeDelivery",
                Param = request
            });
            // JSON is produced only when execution reports NO_ERROR_LOG and returns a result. Any
            // other completion state leaves strResult null.
            if (obj.Complete == DMSComplete.NO_ERROR_LOG && obj.Result != null)
            {
                // The result is cast with as, so it must be a
                // ConditionResult<TrView_UrgeDeliverView> to match what the client expects.
                model = obj.Result as ConditionResult<TrView_UrgeDeliverView>;
                strResult = TrJsonHelper.ToJson(model);
            }

            return strResult;
        }
        #endregion
        #region 获取催件配置
        /// <summary>
        ///  获取催件配置
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetUrgeConfig(string apiKey)
        {
            string strResult = null;
            var list = new UrgeConfigList();
            
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
           
            // Calls WarehousePrintAPIBLL directly rather than through ExecuteBLL, even though it
            // is the same class named in className. No argument check is needed beyond the key.
            var obj = new WarehousePrintAPIBLL().GetUrgeConfig();
            strResult = TrJsonHelper.ToJson(obj);
            return strResult;
        }

        #endregion

        #region 更新催件处理单
        /// <summary>
        /// 更新催件处理单
        /// </summary>
        /// <param name="param">更新的实体</param>
        /// <returns></returns>
        [WebMethod]
        public string UpdateUrgeOrder(string apiKey, string param)
        {
            var model = new RuesltParam();
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }

            // The request type here is UrgeDeliverRequest, which is a different type from the
            // UrgeDeliveryRequest used by GetUrgeDelivery.
            var request = JsonHelper.JSONToObject<UrgeDeliverRequest>(param);

            string strResult = null;
            // Runs "UpdateUrgeOrder" on the className class. The null and NO_ERROR_LOG handling is
            // the same as in GetUrgeDelivery.
            var obj = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "UpdateUrgeOrder",
                Param = request
            });
            if (obj.Complete == DMSComplete.NO_ERROR_LOG && obj.Result != null)
            {
                model = obj.Result as RuesltParam;
                strResult = TrJsonHelper.ToJson(model);
            }

            return strResult;
        }

        #endregion

        #region 获取国家地区

        /// <summary>
        /// 获取国家地区
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetCountryArea(string apiKey)
        {
            string strResult = null;
            //加服务接口key
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Country areas come from the cache manager, and a "--请选择--" entry with AreaID 0 is
            // put at the front.
            var area = Beyond.Business.Cache.CacheManager.GetCountryArea(true);
            area.Insert(0, new Sys_Area() { AreaID = 0, AreaName = "--请选择--" });
            // Only areas whose nullable IsAddressShow is true are kept. Each is cut down to AreaID
            // and AreaName and sorted by AreaID ascending, so an AreaID of 0 would sort first.
            var data = area.Where(s => s.IsAddressShow != null && s.IsAddressShow.Value == true).Select(s => new { s.AreaID, s.AreaName }).OrderBy(s => s.AreaID).Asc().ToList();

            strResult = TrJsonHelper.ToJson(data);

            return strResult;
        }
        #endregion

        #region 增值服务
        /// <summary>
        /// 增值服务
        /// </summary>
        [WebMethod]
        public string GetAddedServices(string apiKey)
        {
            // On a key mismatch this envelope is serialized with two extra flags that the success
            // path does not use.
            var frmResult = new RuesltParam { BoolOut = false, ErrMsg = "参数错误" };
            //加服务接口key
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                frmResult.ErrMsg = "请升级最新版，密匙不正确";
               
            }
            else
            {
                // On success the services are returned bare, not wrapped in a RuesltParam, so the
                // reply shape depends on whether the key matched.
                var addedServices = new Tst_AddedServicesBLL().GetAddedServices();
                return TrJsonHelper.ToJson(addedServices);
            }
           return TrJsonHelper.ToJson(frmResult, true, false);

        }


        #endregion

        #region 语言配置
        /// <summary>
        /// 获取语言配置
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="appCode"></param>
        /// <param name="parentCode"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetLanguageConfigs(string apiKey, string appCode, string parentCode, string language)
        {
            //加服务接口key
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            // Only appCode is required. parentCode and language are passed through unchecked.
            if (string.IsNullOrEmpty(appCode))
                return "参数不能为空";

            List<Dto_LanguageConfig> newCfg = new List<Dto_LanguageConfig>();
            try
            {
                var cfgs = new SysLanguageConfigBLL().GetLanguageConfigs(appCode, parentCode, language);

                // If no settings are found, newCfg stays empty and an empty list is serialized.
                if (cfgs != null && cfgs.Count > 0)
                {
                    // Any language value containing "en" in any letter case, such as "en-US" or
                    // "EN", picks English. Anything else, such as "zh-CN", picks Chinese. A null
                    // language throws here once settings exist, and the catch then returns null.
                    if (language.ToLower().Contains("en"))
                    {
                        // Entries without English text are dropped, so a missing translation is
                        // left out of the reply rather than sent blank. A null ScopeType is
                        // reported as Client.
                        cfgs = cfgs.Where(x => (!String.IsNullOrEmpty(x.ContentEnglish))).ToList();
                        foreach (var item in cfgs)
                            newCfg.Add(new Dto_LanguageConfig
                            {
                                ParentCode = item.ParentCode,
                                ElementCode = item.ElementCode,
                                ElementTag = item.ElementTag,
                                ScopeType = item.ScopeType.HasValue ? item.ScopeType.Value : (short)Beyond.Param.EnumScopeType.Client,
                                ContentInfo = item.ContentEnglish
                            });
                    }
                    else
                    {
                        // The Chinese branch mirrors the English one and drops entries whose
                        // ContentChinese is empty.
                        cfgs = cfgs.Where(x => (!String.IsNullOrEmpty(x.ContentChinese))).ToList();
                        foreach (var item in cfgs)
                            newCfg.Add(new Dto_LanguageConfig
                            {
                                ParentCode = item.ParentCode,
                                ElementCode = item.ElementCode,
                                ElementTag = item.ElementTag,
                                ScopeType = item.ScopeType.HasValue ? item.ScopeType.Value : (short)Beyond.Param.EnumScopeType.Client,
                                ContentInfo = item.ContentChinese
                            });
                    }
                }

                return TrJsonHelper.ToJson(newCfg);
            }
            catch (Exception)
            {
                // Any failure, including the null-language case, returns null with no message, so
                // the client cannot tell an error from the real cause.
                return null;
            }
        }

        /// <summary>
        /// 保存语言配置
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        [WebMethod]
        public string SaveLanguageConfig(string apiKey, string param)
        {
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            if (string.IsNullOrEmpty(param))
                return "参数不能为空";

            // param must be a JSON array of Sys_LanguageConfig. This call names
            // SysLanguageConfigBLL explicitly instead of using the className field.
            var request = JsonHelper.JSONToObject<List<Sys_LanguageConfig>>(param);

            string strResult = null;
            var obj = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = assemblyName,
                ClassName = "Beyond.Business.Languages.SysLanguageConfigBLL",
                MethodName = "SaveLanguageConfig",
                Param = request
            });
            // Returns the RuesltParam JSON only on NO_ERROR_LOG with a result, and null otherwise.
            if (obj.Complete == DMSComplete.NO_ERROR_LOG && obj.Result != null)
            {
                var result = obj.Result as Beyond.Param.Common.RuesltParam;
                strResult = TrJsonHelper.ToJson(result);
            }

            return strResult;
        }

        #endregion

        #region 取消包裹
        /// <summary>
        /// 取消包裹
        /// </summary>
        /// <param name="param">取消请求（物流号、操作人、原因）</param>
        /// <returns></returns>
        [WebMethod]
        public string CancelOrder(string apiKey, string param)
        {
            var model = new RuesltParam();
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }

            // Per the summary, the request carries the logistics number, the operator and the
            // reason.
            var request = JsonHelper.JSONToObject<CancelOrderReq>(param);

            string strResult = null;
            // Runs "CancelOrder" on the className class. A null reply means execution did not
            // complete cleanly.
            var obj = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "CancelOrder",
                Param = request
            });
            if (obj.Complete == DMSComplete.NO_ERROR_LOG && obj.Result != null)
            {
                model = obj.Result as RuesltParam;
                strResult = TrJsonHelper.ToJson(model);
            }

            return strResult;

        }
        #endregion

        #region 取某个或某些寄件人批处方图片
        /// <summary>
        /// 取某个或某些寄件人批处方图片
        /// </summary>
        /// <param name="TransportOrderCodes"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetUploadInfoByCodes(List<string> TransportOrderCodes)
        {
            // No key check is made here. The codes arrive as a SOAP list, and the reply uses
            // JsonHelper.ObjectToJSON rather than TrJsonHelper, so its formatting may differ from
            // the other methods.
            var obj = new TR_TransportOrderBLL().GetUploadInfoByCodes(TransportOrderCodes);
            return JsonHelper.ObjectToJSON(obj);
        }
        #endregion

        #region 获取转移件清单打印数据
        /// <summary>
        /// 获取转移件清单打印数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportIssueItems(string apiKey, string param)
        {
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            // param is deserialized into OutListRequest and passed directly to the print business
            // class.
            var request = JsonHelper.JSONToObject<OutListRequest>(param);

            var obj = new WarehousePrintAPIBLL().GetTransportIssueItems(request);
            return TrJsonHelper.ToJson(obj);
        }
        #endregion

        #region 获取撤单发票数据
        /// <summary>
        /// 获取撤单发票数据
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetBillByDeliveryCode(string apiKey, string param)
        {
            if (@apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            // param is used as a raw delivery code and is not parsed as JSON, unlike the other
            // param arguments.
            var obj = new WarehouseInAPIBLL().GetBillByDeliveryCode(param);
            return TrJsonHelper.ToJson(obj);
        }
        #endregion
        #region 获取换单不换号数据
        /// <summary>
        /// 获取换单不换号数据
        /// </summary>
        /// <param name="inputNumber"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetChangeFaceSheetData(string inputNumber)
        {
            // The first track log has no stopwatch because timing has not started. The second
            // entry receives the running stopwatch, so it can record how long the waybill lookup
            // took.
            LogMonitor.InsertTrackLog(new TrackLogInfo { Method = "GetChangeFaceSheetData", Context = "获取换单不换号数据开始", OrderNo = inputNumber, Suffix = "TimeConsumePrint" }, null);
            var stopWatch = new System.Diagnostics.Stopwatch();//计时器
            // The stopwatch must start before the WaybillClient call so that the measured span
            // covers only the data fetch.
            stopWatch.Start();
            var wbcClient = new Beyond.Business.CommonWaybill.WaybillClient();
            // No key check or empty check is made. inputNumber goes to the waybill client exactly
            // as received.
            var obj = wbcClient.GetChangeFaceSheetData(inputNumber);
            LogMonitor.InsertTrackLog(new TrackLogInfo { Method = "GetChangeFaceSheetData", Context = "获取数据", OrderNo = inputNumber, Suffix = "TimeConsumePrint" }, stopWatch);
            return TrJsonHelper.ToJson(obj);
        }
        #endregion
        /// <summary>
        /// 获取照片数量
        /// </summary>
        /// <param name="oSDeliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public int GetPhotoNum(string oSDeliveryCode)
        {
            // An empty or null code returns 0 without calling the business layer.
            if (string.IsNullOrEmpty(oSDeliveryCode))
                return 0;
            // Backslashes and double quotes are stripped, so a code sent as a JSON-quoted string
            // such as "\"OS123\"" becomes OS123 before the lookup.
            oSDeliveryCode = oSDeliveryCode.Replace("\\", "").Replace("\"", "");
            WareHouseApiTM bll = new WareHouseApiTM();
            return bll.GetPhotoNum(oSDeliveryCode); ;
        }

    }
}
