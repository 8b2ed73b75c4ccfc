/*
 * Serves the warehouse desktop client as a set of web methods that look up waybills, orders and
 * print details, update transport records, calculate freight, run pallet adjustments and return
 * channel, product, country and template lists, each as a string. Every method first compares
 * apiKey with ApiConfig.WareHouseSoftVersion. On a mismatch most return a bare Chinese upgrade
 * message instead of JSON, while GetFromPrintDetail wraps it in a JSON response. The common path
 * fills a DMSParam with an assembly, class and method name plus one Param object, hands it to
 * ExecuteBLL.Execute, and serializes Result with TrJsonHelper only when Complete is Sucess and
 * Result is non-null. Many lookups then record the call through m_objLog_TransportFromForAPIBLL
 * before returning, and several return null when the dispatch fails.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Parameter;
using Beyond.Business.Price;
using Hqew.DMSFrame.Entry;

using System.Data.OleDb;
using Beyond.Business;
using System.Diagnostics;


namespace Beyond.TaoBao.API
{
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        /// <summary>
        /// 根据运单单号查询基本信息
        /// </summary>
        /// <param name="TrackingNumber"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetEntityByLP(string apiKey, string TrackingNumber)
        {
            // BoolOut is reset to false before any work, so a failed or empty dispatch still
            // returns JSON that reports failure and carries no StrOut.
            Beyond.Param.Common.RuesltParam resultParam = new Beyond.Param.Common.RuesltParam();
            try
            {
                resultParam.BoolOut = false;
                // A wrong key returns plain text rather than a serialized RuesltParam, so clients
                // must test for that text before parsing the reply as JSON.
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }
                // The business class and method are named only by strings. A rename on the
                // business side is therefore not caught at compile time and shows up only as a
                // non-success Complete.
                var dmsResult = ExecuteBLL.Execute(new DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.TransportNew.TR_EbayBLL",
                    MethodName = "GetEntityByLP",
                    Param = TrackingNumber
                });

                if (dmsResult.Complete == DMSComplete.Sucess && dmsResult.Result != null)
                {
                    resultParam.BoolOut = true;
                    // When the dispatch succeeds but Result is some other type, an empty
                    // TR_EbayOrderCheck is serialized instead. StrOut then always has that
                    // object's JSON shape, and BoolOut stays true.
                    if (!(dmsResult.Result is TR_EbayOrderCheck))
                        resultParam.StrOut = TrJsonHelper.ToJson(new TR_EbayOrderCheck());
                    else
                        resultParam.StrOut = TrJsonHelper.ToJson(dmsResult.Result as TR_EbayOrderCheck);
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, so the web service caller
                // receives a fault with that text instead of a JSON body.
                throw new Exception(ex.Message);
            }
            return TrJsonHelper.ToJson(resultParam);
        }

        [WebMethod]
        public string UpdateTransportFromMst(string apiKey, string code, string userId)
        {
            Beyond.Param.Common.RuesltParam resultParam = new Beyond.Param.Common.RuesltParam();
            try
            {
                // The failure flag is set before the key check, so every later exit that does not
                // replace resultParam reports BoolOut false.
                resultParam.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }
                DMSParam tParam = new DMSParam();
                
                tParam.AssemblyName = "Beyond.Business.dll";
                tParam.ClassName = "Beyond.Business.TransportNew.TR_TransportFromBLL";
                tParam.MethodName = "UpdateTransportFromMst";

                // The order code goes in StrIn. The user id arrives as a string and is turned into
                // the integer IntIn by DecryptUserID before dispatch.
                Beyond.Param.Common.Params pp = new Beyond.Param.Common.Params();
                pp.StrIn = code;
                pp.IntIn = DecryptUserID(userId);
                tParam.Param = pp;

                IResult dmsResult = ExecuteBLL.Execute(tParam);
                // The 'as' cast yields null when Result is not a RuesltParam. Reading BoolOut then
                // throws, and the catch below turns that into ErrMsg.
                if (dmsResult.Complete == DMSComplete.Sucess &&
                    (dmsResult.Result as Beyond.Param.Common.RuesltParam).BoolOut)
                {
                    // On success the business layer's own RuesltParam replaces the local one, so
                    // its StrOut and ErrMsg reach the client unchanged.
                    resultParam = dmsResult.Result as Beyond.Param.Common.RuesltParam;
                    return TrJsonHelper.ToJson(resultParam);
                }
            }
            catch (Exception ex)
            {
                // Errors come back inside the JSON as ErrMsg with BoolOut false. This differs from
                // GetEntityByLP and FreightCalculate, which rethrow.
                resultParam.ErrMsg = ex.Message;
                return TrJsonHelper.ToJson(resultParam);
            }
            // This point is reached when the dispatch did not complete or returned BoolOut false.
            // The client then gets BoolOut false with no message from the business layer.
            return TrJsonHelper.ToJson(resultParam);
        }

        [WebMethod]
        public string UpdateTransportOrder(string apiKey, string orderMst, string userId)
        {
            Beyond.Param.Common.RuesltParam resultParam = new Beyond.Param.Common.RuesltParam();
            try
            {
                resultParam.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }

                DMSParam tParam = new DMSParam();
                tParam.AssemblyName = "Beyond.Business.dll";
                tParam.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
                tParam.MethodName = "UpdateTransportOrder";

                // The order JSON and the raw userId string travel as a two-element array in that
                // order. Unlike UpdateTransportFromMst, userId is not passed through
                // DecryptUserID, so the business method receives it exactly as sent.
                string[] strs = new string[] { orderMst, userId };
                tParam.Param = strs;

                IResult dmsResult = ExecuteBLL.Execute(tParam);
                // The success test, the replacement of resultParam and the error reporting work
                // the same way as in UpdateTransportFromMst.
                if (dmsResult.Complete == DMSComplete.Sucess &&
                    (dmsResult.Result as Beyond.Param.Common.RuesltParam).BoolOut)
                {
                    resultParam = dmsResult.Result as Beyond.Param.Common.RuesltParam;
                    return TrJsonHelper.ToJson(resultParam);
                }
            }
            catch (Exception ex)
            {
                resultParam.ErrMsg = ex.Message;
                return TrJsonHelper.ToJson(resultParam);
            }
            return TrJsonHelper.ToJson(resultParam);
        }

        /// <summary>
        /// 计算费用并更新
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="order"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string ProductionOffreight(string apiKey, string order, int userId)
        {
            Beyond.Param.Common.RuesltParam resultParam = new Beyond.Param.Common.RuesltParam();
            try
            {
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }
                // The caller's address comes from the request being served and is handed to the
                // business layer together with the order. HttpContext.Current is only available
                // during a web request.
                string ip = HttpContext.Current.Request.UserHostAddress;
                // This call skips the string-named dispatcher and calls WarehouseInAPIBLL
                // directly. The order text is first deserialized into a TR_TransportOrderMst, so
                // malformed JSON throws into the catch, and the business return value is
                // serialized as it is.
                return TrJsonHelper.ToJson(new WarehouseInAPIBLL().ProductionOffreight(JsonHelper.JSONToObject<TR_TransportOrderMst>(order), userId, ip));
            }
            catch (Exception ex)
            {
                // Any failure, including a bad order JSON, reaches the client as a fault carrying
                // only the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 运费试算
        /// </summary>
        /// <param name="ProductChannelID"></param>
        /// <param name="warehouseID"></param>
        /// <param name="userID"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        [WebMethod]
        public string FreightCalculate(string apiKey, int ProductChannelID, int warehouseID, int userID, decimal weight, int weightUnit)
        {
            Beyond.Param.Common.RuesltParam resultParam = new Beyond.Param.Common.RuesltParam();
            try
            {
                resultParam.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }

                // Channel, warehouse, user, weight and weight unit are packed into one
                // PriceFreightParamClone, because the dispatcher accepts a single Param object.
                PriceFreightParamClone par = new PriceFreightParamClone();
                par.ChannelID = ProductChannelID;
                par.WarehouseID = warehouseID;
                par.UserID = userID;
                par.Weight = weight;
                par.WeightUnit = weightUnit;

                var dmsResult = ExecuteBLL.Execute(new DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.Price.PRI_PriceRuleCloneBLL",
                    MethodName = "FreightCalculateClone",
                    Param = par
                });

                if (dmsResult.Complete == DMSComplete.Sucess &&
                    dmsResult.Result != null)
                {
                    // BoolOut true means only that the pricing call completed with a result.
                    // ErrMsg is copied from the result on the same path and may still carry a
                    // pricing message that the client should check.
                    resultParam.BoolOut = true;
                    // Amount and CurrencyID are sent as their ToString text in StrOut and StrOut2.
                    // If Result is not a PriceFreightResultClone, the 'as' gives null and the
                    // property read throws into the catch.
                    resultParam.StrOut = (dmsResult.Result as PriceFreightResultClone).Amount.ToString();
                    resultParam.StrOut2 = (dmsResult.Result as PriceFreightResultClone).CurrencyID.ToString();
                    resultParam.ErrMsg = (dmsResult.Result as PriceFreightResultClone).ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return TrJsonHelper.ToJson(resultParam);
        }
        /// <summary>
        /// 检测订单是否可以打印，暂定返回string由于Result中没有取到entity
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string CheckTransport(string apiKey, string deliveryCode,int userId)
        {
            // This method has no try/catch, so exceptions from the dispatch, the split,
            // HeXiangXiaJia or the logger reach the caller as a fault.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseMergeAPIBLL";
            param.MethodName = "CheckTransport";
            // The full deliveryCode, including any '^' part, goes to CheckTransport in StrIn, and
            // userId goes in IntIn.
            param.Param = new Beyond.Param.Common.Params { StrIn = deliveryCode, IntIn = userId };

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                //不能直接返回entity
                var response = dmsResult.Result as Beyond.Param.Common.RuesltParam;
                // sResult stays null when the check fails, and null is what the client then
                // receives.
                sResult = TrJsonHelper.ToJson(response);
            }
            // The side action runs whether or not the check succeeded. For example, "D123^BOX9"
            // splits into two parts, so HeXiangXiaJia gets "BOX9" and the user id. A code with no
            // '^', or with two or more, yields a length other than 2 and is skipped.
            string[] codes = deliveryCode.Split('^');
            if (codes.Length == 2)
            {
                new WarehousePrintAPIBLL().HeXiangXiaJia(codes[1],userId);
            }
           
            // The log entry is written for successful and failed checks alike, keyed by the
            // delivery code. It is not written if HeXiangXiaJia throws first.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, deliveryCode, "CheckTransport", "apiKey:" + apiKey + ",deliveryCode:" + deliveryCode);
            return sResult;
        }
        

        /// <summary>
        /// 通过订单号获取订单信息
        /// </summary>
        /// <param name="code">订单号</param>
        /// <returns></returns>
        [WebMethod]
        public string GetNewTransportFromByOrderCode(string apiKey, string code)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseMergeAPIBLL";
            param.MethodName = "GetNewTransportFromByOrderCode";
            // The order code is the only input, passed as a plain string Param.
            param.Param = code;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                // Result is read as a WarehouseMergerResponse before serialization. If it is some
                // other type, the 'as' gives null.
                Beyond.Entity.Api.WarehouseMergerResponse resEntity =  dmsResult.Result as Beyond.Entity.Api.WarehouseMergerResponse;
                sResult = TrJsonHelper.ToJson(resEntity);
            }
            // The lookup is logged with the order code as its key, whatever the outcome.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "GetNewTransportFromByOrderCode", "apiKey:" + apiKey + ",code:" + code);
            return sResult;

        }
        


        /// <summary>
        /// 获取履单查询渠道
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetChannelForWF(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            // A new bare object is sent as Param, so no value from the caller reaches the business
            // method.
            object o = new Object();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetChannelForWF";
            param.Param = o;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                // The list comes back as an array of DictionaryEntry key/value pairs and is
                // serialized directly. The other channel, product, country, destination and
                // template lookups below return this same shape.
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key because there is no order code. Only the apiKey goes into the
            // log text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetChannelForWF", "apiKey:" + apiKey);
            return sResult;
        }

        /// <summary>
        /// 获取订单支线和运单支线
        /// </summary>
        /// <param name="code"></param>
        /// <param name="WarehouseID"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportOrdAndLogTraMst(string apiKey, string code, int WarehouseID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // The code goes in StrIn and the warehouse id in IntIn of the Params bundle.
            Beyond.Param.Common.Params param2 = new Beyond.Param.Common.Params();
            param2.StrIn = code;
            param2.IntIn = WarehouseID;

            string sResult = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.PalletAdjustmentAPI";
            param.MethodName = "GetTransportOrdAndLogTraMst";
            param.Param = param2;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                Beyond.Entity.Api.PalletAdjustment palletAdjustment = dmsResult.Result as Beyond.Entity.Api.PalletAdjustment;
                sResult = TrJsonHelper.ToJson(palletAdjustment);
            }
            // Unlike most lookups here, this result is not logged. A failed dispatch returns null.
            return sResult;
        }

        /// <summary>
        /// 执行栈板修整
        /// param StrIn -> 具体运单号码
        /// param StrIn2 -> 需要合并的原头程代码
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="logMstCode"></param>
        /// <param name="logDtlCode"></param>
        /// <param name="toLogMstCode"></param>
        /// <param name="remark"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        [WebMethod]
        public string ExecutePalletAdjustment(string apiKey, string logMstCode, string logDtlCode, string toLogMstCode, string remark, int userID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // The detail waybill code is carried in the IP field and the remark in AllIP. The
            // receiving method gets them only through these fields, so this mapping must stay in
            // step with PalletAdjustmentAPI.ExecutePalletAdjustment.
            Beyond.Param.Common.Params param2 = new Beyond.Param.Common.Params();
            param2.StrIn = logMstCode;
            param2.IP = logDtlCode;
            param2.StrIn2 = toLogMstCode;
            param2.AllIP = remark;
            // The acting user id rides in UserID, which is separate from IntIn, and this method
            // leaves IntIn unset.
            param2.UserID = userID;

            string sResult = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.PalletAdjustmentAPI";
            param.MethodName = "ExecutePalletAdjustment";
            param.Param = param2;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                // On success the adjusted PalletAdjustment is returned as JSON. Otherwise the
                // client gets null, and this call is not logged.
                Beyond.Entity.Api.PalletAdjustment palletAdjustment = dmsResult.Result as Beyond.Entity.Api.PalletAdjustment;
                sResult = TrJsonHelper.ToJson(palletAdjustment);
            }
            return sResult;
        }

        /// <summary>
        /// 获取出库查询渠道
        /// </summary>
        /// <param name="warehouseID"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetOutListChannels(string apiKey, int warehouseID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

             string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetOutListChannels";
            // The warehouse id is boxed as the Param object.
            param.Param = warehouseID;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // The log text holds only the apiKey, so the warehouse id that was queried does not
            // appear in the log entry.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetOutListChannels", "apiKey:" + apiKey);
            return sResult;
        }

        /// <summary>
        /// 出库查询所有渠道，包冗余渠道
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetOutChannelForWFAll(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            // As in GetChannelForWF, a bare object is sent as the Param.
            object o = new Object();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetOutChannelForWFAll";
            param.Param = o;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key and only the apiKey in the text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetOutChannelForWFAll", "apiKey:" + apiKey);
            return sResult;
        }
        /// <summary>
        /// 获取打印明细
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetFromPrintDetail(string apiKey, string code)
        {
            // The stopwatch starts before the key check. A key mismatch returns early and records
            // no timing; only calls that pass the check are timed and logged.
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            Beyond.Entity.Api.WarehouseInResponse objEntity = new Beyond.Entity.Api.WarehouseInResponse();

            // A bad key is the one case here answered with JSON: a WarehouseInResponse with Sucess
            // false and the upgrade text in ErrMsg.
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                objEntity.Sucess = false;
                objEntity.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(objEntity);
            }

            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetFromPrintDetail";
            param.Param = code;

            IResult dmsResult = ExecuteBLL.Execute(param);

            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                // The business result replaces the pre-built response, and Sucess is forced to
                // true. If Result is not a WarehouseInResponse, the 'as' gives null and setting
                // Sucess throws, because nothing here catches it.
                objEntity = dmsResult.Result as Beyond.Entity.Api.WarehouseInResponse;
                objEntity.Sucess = true;
            }
            else
            {
                objEntity.Sucess = false;
                // On failure the dispatcher's DebugMsg becomes ErrMsg, so the client sees the
                // framework's diagnostic text.
                objEntity.ErrMsg = dmsResult.DebugMsg;
            }
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "GetFromPrintDetail", "apiKey:" + apiKey + ",code:" + code);

            // The response is serialized once, and the same string is returned and embedded in the
            // log message.
            var reStr = TrJsonHelper.ToJson(objEntity);
            sw.Stop();
            var s = sw.Elapsed.TotalSeconds;
            // The format places code at both {0} and {1}, the elapsed seconds at {2} and the full
            // response JSON at {3}. A 0.42-second call therefore appears as "[0.42]", followed by
            // the whole reply.
            string eMsg = string.Format("调用打单方法Beyond.TaoBao.API.WareHouseAPIV1.GetFromPrintDetail，耗时：[{2}]秒,单号：{0}，参数{1}，返回：{3}", code, code, s.ToString(), reStr);
            // A TRBaseBLL is constructed here only to reach its Loger.
            TRBaseBLL bll = new TRBaseBLL();
            bll.Loger.Info(eMsg);
            return reStr;
        }

        /// <summary>
        /// 根据物流执行号获取订单详细
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetFromMstByDeliveryCodeTR(string apiKey, string deliveryCode)
        {
            // The key mismatch returns plain text, not the SingleTransportFromMst JSON that other
            // outcomes produce.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            // The entity is pre-built so that a failed lookup still returns a JSON object carrying
            // ErrMsg instead of null.
            Beyond.Entity.API.SingleTransportFromMst entity = new Beyond.Entity.API.SingleTransportFromMst();
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            // The web method name differs from the business method it calls,
            // GetWarehouseInDetailByDeliveryCode.
            param.MethodName = "GetWarehouseInDetailByDeliveryCode";
            param.Param = deliveryCode;

            IResult dmsResult = ExecuteBLL.Execute(param);

            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                entity = dmsResult.Result as Beyond.Entity.API.SingleTransportFromMst;
                // A second, direct call to WarehouseInAPIBLL counts catalog charge-type entries
                // for the same delivery code. Any count above zero adds the measure-volume hint.
                var sizeQty = new WarehouseInAPIBLL().GetCatalogChargeTypeQty(deliveryCode);
                if (sizeQty > 0)
                {
                    // An empty or null RequireContent gets the hint alone. Otherwise leading and
                    // trailing commas are trimmed before the hint is appended after one comma, so
                    // "A," becomes "A,建议测量材积".
                    if (string.IsNullOrEmpty(entity.RequireContent)) {
                        entity.RequireContent = "建议测量材积";
                    }
                    else
                    {
                        entity.RequireContent = entity.RequireContent.Trim(',') + ",建议测量材积";
                    }
                }
            }
            else
            {
                // On failure the client receives an otherwise empty entity whose ErrMsg holds the
                // dispatcher's DebugMsg.
                entity.ErrMsg = dmsResult.DebugMsg;
            }
            // Logged with the delivery code as key, whether the lookup succeeded or failed.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, deliveryCode, "GetFromMstByDeliveryCodeTR", "apiKey:" + apiKey + ",deliveryCode:" + deliveryCode);
            return TrJsonHelper.ToJson(entity);
        }

        /// <summary>
        /// 出库外部订单合规查询获取合并渠道
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetMergeListChannels(string apiKey, int warehouseID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetMergeListChannels";
            // The warehouse id is passed boxed as the Param.
            param.Param = warehouseID;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key. The log text contains only the apiKey, not the warehouse id.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetMergeListChannels", "apiKey:" + apiKey);
            return sResult;
        }

        /// <summary>
        /// 出库外部订单合规查询获取合并产品
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetMergeListProducts(string apiKey, int warehouseID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetMergeListProducts";
            // The same warehouse-id Param as GetMergeListChannels, but it targets the product
            // list.
            param.Param = warehouseID;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key and only the apiKey in the text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetMergeListProducts", "apiKey:" + apiKey);
            return sResult;
        }

        /// <summary>
        /// 出库外部订单合规查询获取根据产品获取合并渠道
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetMergeListChannelsByProduct(string apiKey, int productId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetMergeListChannelsByProduct";
            // Channels are filtered by product, so the product id is the only Param.
            param.Param = productId;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // The product id is not recorded in the log text, only the apiKey.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetMergeListChannelsByProduct", "apiKey:" + apiKey);
            return sResult;
        }
        /// <summary>
        /// 获取出库查询渠道(只显示未冗余的渠道)
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetOutChannelForWF(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            // A bare object is sent as the Param, so no caller value goes to the business method.
            object o = new Object();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetOutChannelForWF";
            param.Param = o;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key and only the apiKey in the text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetOutChannelForWF", "apiKey:" + apiKey);
            return sResult;
        }

        /// <summary>
        /// 出库外部订单合规查询获取合并国家
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetMergeListDestCountry(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            // The country list takes no caller input, and a bare object fills Param.
            object o = new Object();

            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            param.MethodName = "GetMergeListDestCountry";
            param.Param = o;

            IResult dmsResult = ExecuteBLL.Execute(param);
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Logged with a null key and only the apiKey in the text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetMergeListDestCountry", "apiKey:" + apiKey);
            return sResult;
        }


        /// <summary>
        /// 根据出库物流，查寻其所有出库目的地
        /// </summary>
        /// <param name="logisticsID">出库物流方式ID</param>
        [WebMethod]
        public string GetOutDestination(string apiKey, int logisticsID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            DMSParam param = new DMSParam();

            param.AssemblyName = "Beyond.Business.dll";
            // The class name starts with Lorlaria while the assembly is Beyond.Business.dll. The
            // dispatcher resolves both strings at run time, so both must match what that assembly
            // contains.
            param.ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL";
            param.MethodName = "GetOutDestination";
            // The outbound logistics id is the only input, passed boxed as the Param.
            param.Param = logisticsID;

            IResult dmsResult = ExecuteBLL.Execute(param);

            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] objDictionaryEntry = dmsResult.Result as DictionaryEntry[];

                sResult = TrJsonHelper.ToJson(objDictionaryEntry);
            }

            // Logged with a null key. The logistics id does not appear in the log text.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetOutDestination", "apiKey:" + apiKey);

            return sResult;
        }

       

        [WebMethod]
        public string BindDSTemplateInfo(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            object o = new Object();
            // The web method name maps to the business method GetDSTemplateInfo, and this call is
            // not logged. On failure the client gets null.
            IResult dmsResult = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.WarehouseInAPIBLL",
                MethodName = "GetDSTemplateInfo",
                Param = o
            });
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            return sResult;
        }


        /// <summary>
        /// 获取带DLL产品代码产品。
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetDLLProductCode(string apiKey, string channelCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            // The channel code goes straight through as the Param, and the result is not logged.
            IResult dmsResult = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL",
                MethodName = "GetDLLProductCode",
                Param = channelCode
            });
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            return sResult;
        }

        /// <summary>
        /// 获取理赔的产品代码。
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetDLLProductCodeClaim(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            string sResult = null;
            // The business method here is GetProductCodeClaim. Param is a fixed non-empty text, so
            // the caller supplies no filter, and nothing is logged.
            IResult dmsResult = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL",
                MethodName = "GetProductCodeClaim",
                Param = "傻逼框架一定要传参数"
            });
            if (dmsResult.Complete == DMSComplete.Sucess &&
                dmsResult.Result != null)
            {
                DictionaryEntry[] tDictEntry = dmsResult.Result as DictionaryEntry[];
                sResult = TrJsonHelper.ToJson(tDictEntry);
            }
            // Null is returned when the dispatch fails or returns no result.
            return sResult;
        }
    }
}
