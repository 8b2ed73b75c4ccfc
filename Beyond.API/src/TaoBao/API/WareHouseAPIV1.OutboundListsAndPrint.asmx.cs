/*
 * Provides ASMX web methods that a warehouse client calls to fetch outbound, returned, shelving
 * and pending-dispatch lists, and to request labels, invoices and order lookups for a scanned
 * code. Each method first requires apiKey to equal ApiConfig.WareHouseSoftVersion and otherwise
 * returns a plain-text message instead of JSON. Most methods then reject an empty param or code in
 * the same way. The work runs either through a direct business-class call, or through a DMSParam
 * built from the class-level assemblyName, className and a method-name string, which is passed to
 * ExecuteBLL.Execute and unwrapped only when it succeeds with a non-null Result. Most label
 * methods then call DanPiaoXiaJia for the code and user, and many log the call through
 * m_objLog_TransportFromForAPIBLL.Insert after the work is done.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Beyond.API;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
using Beyond.Common;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.Parameter;
using Hqew.DMSFrame.Entry;
using BeyondV3.Utility;
using Beyond.Param.Common;
using Beyond.Connect;
using Beyond.Business.Platform;

namespace Beyond.TaoBao.API
{
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        /// <param name="apiKey">密匙</param>
        [WebMethod]
        public string GetExWarehouseScanningList(string apiKey, string param)
        {
            // The empty list created here is never what the caller receives on failure: only
            // resultJson is returned, and it stays null unless the dispatch succeeds with a
            // result.
            List<OutListResponse> result = new List<OutListResponse>();
            // A key mismatch returns a plain-text message rather than JSON, so the client must
            // tell this string apart from a serialized reply. The same guard opens every web
            // method in this class.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // A null or empty param gets a second plain-text message before any deserialization is
            // attempted, so JSONToObject never sees an empty string here.
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            // param must be JSON in the OutListRequest shape, which the list queries below share
            // as their filter.
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            // The dispatcher receives the business method only as this string, so it must match
            // the target name exactly. The compiler does not check it, and a rename on either side
            // surfaces only at run time.
            dmsParames.MethodName = "GetExWarehouseScanningList";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            string resultJson = null;
            // Both conditions must hold before the result is unwrapped. A failed run, or a
            // successful run with a null Result, leaves resultJson null, and the web method then
            // returns null.
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                // The as-cast yields null instead of throwing if the dispatcher hands back a
                // different type, and that null is what gets serialized.
                result = dmsResult.Result as List<OutListResponse>;
                resultJson = TrJsonHelper.ToJson(result);
            }
            return resultJson;
        }

        /// <summary>
        /// 新系统，包含快邮包裹
        /// </summary>
        [WebMethod]
        public string GetExWarehouseScanningList2(string apiKey, string param)
        {
            // Uses the same key and parameter guards as the DMS-based version, but the query is a
            // direct WarehousePrintAPIBLL call with no success flag, so the reply is always a
            // serialization of whatever the call returns.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);
            // No IResult wrapper is involved here. An exception from GetExWarehouseScanningList2
            // propagates out of the web method instead of becoming a null reply.
            List<OutListResponse> result = new Beyond.Business.API.WarehousePrintAPIBLL().GetExWarehouseScanningList2(m_objOutListRequest);
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// Returns the returned-goods list for an OutListRequest, using the same guards and
        /// direct-call path as GetExWarehouseScanningList2.
        /// </summary>
        [WebMethod]
        public string GetReturnedList(string apiKey, string param)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);
            // The elements are OutListReturnedGoods rather than OutListResponse, so the client
            // must read this reply with its own shape even though the request shape is the same.
            List<OutListReturnedGoods> result = new Beyond.Business.API.WarehousePrintAPIBLL().GetReturnedList(m_objOutListRequest);
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// Follows the same guard-then-direct-call flow and serializes the
        /// Tst_TransportOffShelfReinforceView rows returned for the request.
        /// </summary>
        [WebMethod]
        public string GetOffShelfReinforceList(string apiKey, string param)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);
            List<Tst_TransportOffShelfReinforceView> result = new Beyond.Business.API.WarehousePrintAPIBLL().GetOffShelfReinforceList(m_objOutListRequest);
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// Ebay
        /// </summary>
        /// <param name="apiKey">密匙</param>
        [WebMethod]
        public string GetEbayWarehouseScanningList(string apiKey, int packType, int issueType, string TransportFormName)
        {
            // The filters arrive as separate arguments instead of JSON, so only the key is
            // checked. packType, issueType and TransportFormName are passed on as received,
            // including a null TransportFormName.
            List<Tst_TransportOutWarehouseViewEbay> result = new List<Tst_TransportOutWarehouseViewEbay>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {

                // The business result is serialized directly, with no success check and no
                // logging.
                result = new Beyond.Business.API.WarehousePrintAPIBLL().GetEbayWarehouseScanningList(packType, issueType, TransportFormName);
                return TrJsonHelper.ToJson(result);
            }
        }

        /// <summary>
        /// Like the Ebay query, this method has only the key guard, and iCount reaches
        /// Sys_PlatformBLL.GetPlatform unchanged.
        /// </summary>
        [WebMethod]
        public string GetPlatform(string apiKey, int iCount)
        {
            List<Sys_Platform> result = new List<Sys_Platform>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {
                result = new Sys_PlatformBLL().GetPlatform(iCount);
                return TrJsonHelper.ToJson(result);
            }
        }

        /// <summary>
        /// 获取盖尔转单装架
        /// </summary>
        [WebMethod]
        public string GetGerWarehouseScanningList(string apiKey, string param)
        {
            // Uses the DMS dispatch flow and then logs. The log entry is written on success and
            // failure alike because it receives the whole IResult.
            List<Tst_TransportOutGerWarehouseView> result = new List<Tst_TransportOutGerWarehouseView>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            // The deserialized request is passed to the dispatcher unchanged; any field checks
            // happen in the business method, if at all.
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "GetGerWarehouseScanningList";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<Tst_TransportOutGerWarehouseView>;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // Insert gets a null code and a text built from the raw inputs. For apiKey "k" and
            // param "{}", the text is "apiKey:k,param:{}".
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetGerWarehouseScanningList", "apiKey:" + apiKey + ",param:" + param);

            return resultJson;
        }
        /// <summary>
        /// 获取出仓关单
        /// </summary>
        [WebMethod]
        public string GetTransportWaitOutView(string apiKey, string param)
        {
            // resultJson is returned as null whenever the dispatch fails or yields no Result, and
            // the log call below still runs in that case.
            List<OutListResponse> result = new List<OutListResponse>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "GetTransportWaitOutView";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<OutListResponse>;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // The log runs after serialization, so it sees the final IResult. An exception thrown
            // by Insert would discard the reply already built.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetTransportWaitOutView", "apiKey:" + apiKey + ",param:" + param);

            return resultJson;
        }
        /// <summary>
        /// 获取EUB非关单
        /// </summary>
        [WebMethod]
        public string GetTransportEOut(string apiKey, string param)
        {
            // Dispatches to GetTransportEOut and unwraps a Tst_TransportEView list. Apart from
            // that element type, it matches the wait-out view query, including the log step.
            List<Tst_TransportEView> result = new List<Tst_TransportEView>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "GetTransportEOut";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<Tst_TransportEView>;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // The logged method label is the same string as the dispatched name, so log entries
            // can be matched to the business call.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, null, "GetTransportEOut", "apiKey:" + apiKey + ",param:" + param);

            return resultJson;
        }
        /// <summary>
        /// 获取几千件出库异常
        /// </summary>
        /// <param name="apiKey">密匙</param>
        [WebMethod]
        public string GetTransportWaitOut(string apiKey, string param)
        {
            List<OutListResponse> result = new List<OutListResponse>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(param))
            {
                return "参数不能为空";
            }
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            // The dispatched name GetWaitingOutWarehouseView differs from this web method's name,
            // so a search for GetTransportWaitOut will not find the business method it runs.
            dmsParames.MethodName = "GetWaitingOutWarehouseView";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<OutListResponse>;
                resultJson = TrJsonHelper.ToJson(result);
            }

            // No log entry is written for this query, unlike the Ger, wait-out view and EUB
            // queries above.
            return resultJson;
        }
        /// <summary>
        /// 获取五千件出库异常
        /// </summary>
        [WebMethod]
        public string GetFiveTransportWaitOut(string apiKey, string param)
        {
            List<OutListResponse> result = new List<OutListResponse>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // There is no empty-param guard in this method, so a null or empty param goes straight
            // to JSONToObject. What that yields depends on JsonHelper.
            OutListRequest m_objOutListRequest = JsonHelper.JSONToObject<OutListRequest>(param);

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            // Dispatches under GetFiveWaitingOutWarehouseView, again a name that differs from the
            // web method's.
            dmsParames.MethodName = "GetFiveWaitingOutWarehouseView";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<OutListResponse>;
                resultJson = TrJsonHelper.ToJson(result);
            }

            return resultJson;
        }
        /// <summary>
        ///  获取五千件出库异常
        /// </summary>
        [WebMethod]
        public string GetFiveTransportPull(string apiKey, string param)
        {
            List<TrView_FiveWarehousePull> result = new List<TrView_FiveWarehousePull>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The business call receives a new OutListRequest with default values, so the contents
            // of param do not affect the result. Only the key check depends on the caller's input.
            OutListRequest m_objOutListRequest = new OutListRequest();

            string resultJson = null;
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "GetFiveTransportPull";
            dmsParames.Param = m_objOutListRequest;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as List<TrView_FiveWarehousePull>;
                resultJson = TrJsonHelper.ToJson(result);
            }

            // As in the other dispatched queries, a failed or empty dispatch returns null rather
            // than an empty JSON array.
            return resultJson;
        }

        /// <summary>
        /// 获取投递装架中的数据来匹配装架障碍
        /// </summary>
        [WebMethod]
        public string GetTransportFromMstCheck(string apiKey, string DeliverCode)
        {
            // DeliverCode is not checked for emptiness. It goes straight to TR_TransportCheckBLL,
            // and the returned TR_TransportFromMst, null or not, is serialized.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            TR_TransportFromMst result = new Beyond.Business.TransportNew.TR_TransportCheckBLL().GetTransportFromMstCheck(DeliverCode);
            return TrJsonHelper.ToJson(result);
        }

        #region 打印务
        /// <summary>
        /// 生成USPS条码
        /// </summary>
        [WebMethod]
        public string GenerateUSPSNumber(string apiKey, string code, int userId)
        {
            // The print methods in this region package the scanned code and the operator as a
            // Params with StrIn = code and IntIn = userId before dispatching or calling the
            // business class.
            Beyond.Param.Common.LabelRequestParameters result = new Beyond.Param.Common.LabelRequestParameters();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            // The dispatched business method reads its input from these two Params fields, so
            // swapping them would send the user id as the code.
            Params param = new Params() { StrIn = code, IntIn = userId };
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "GenerateUSPSNumber";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Param.Common.LabelRequestParameters;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // DanPiaoXiaJia runs after the label request whatever its outcome, so it also runs
            // when the dispatch failed and this method is about to return null.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);

            // The code is passed to the log both as its own argument and inside the text. For code
            // "A1" and userId 5, the text ends with ",code:A1,userId:5".
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "GenerateUSPSNumber", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);

            return resultJson;
        }
        /// <summary>
        /// 生成eps标签
        /// </summary>
        [WebMethod]
        public string PrintSPOrder(string apiKey, string code, int userId)
        {
            // Follows the same order as the USPS method: key and code guards, dispatch, unwrap a
            // TransportOrderEx on success, DanPiaoXiaJia, then log.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintSPOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // DanPiaoXiaJia runs before the log, so an exception there skips the log entry for
            // this print.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintSPOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);
            return resultJson;
        }
        /// <summary>
        /// Unwraps a PrintOrderResultSPEX instead of a TransportOrderEx and writes no log entry.
        /// DanPiaoXiaJia still runs after the dispatch.
        /// </summary>
        [WebMethod]
        public string PrintSPExOrder(string apiKey, string code, int userId)
        {
            Beyond.Entity.TransportNew.PrintOrderResultSPEX result = new Beyond.Entity.TransportNew.PrintOrderResultSPEX();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintSPExOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.PrintOrderResultSPEX;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // This runs even when the dispatch failed, so the code is processed by DanPiaoXiaJia
            // whether or not a label result came back.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            return resultJson;
        }
        /// <summary>
        /// 生成AIP标签
        /// </summary>
        [WebMethod]
        public string PrintAIPOrder(string apiKey, string code, int userId)
        {
            // Uses the same dispatch, DanPiaoXiaJia and log sequence as PrintSPOrder, with
            // PrintAIPOrder as the dispatched name.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };

            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintAIPOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);

            // For code "A1" and userId 5, the logged text is "apiKey:<key>,code:A1,userId:5", with
            // the method label PrintAIPOrder.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintAIPOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);
            return resultJson;
        }
        /// <summary>
        /// 生成ZF标签
        /// </summary>
        [WebMethod]
        public string PrintZFOrder(string apiKey, string code, int userId)
        {
            // Calls PrintZFOrder directly with the same Params shape, so no success check applies,
            // the result is serialized as returned, and no log entry is written.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            Params param = new Params() { StrIn = code, IntIn = userId };
            result = new Beyond.Business.API.WarehousePrintAPIBLL().PrintZFOrder(param);

            string resultJson = TrJsonHelper.ToJson(result);
            // A new WarehousePrintAPIBLL instance is created for this step rather than reusing the
            // one that produced the label.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            return resultJson;
        }
        /// <summary>
        /// 生成SIN标签
        /// </summary>
        [WebMethod]
        public string PrintBILLOrder(string apiKey, string code, int userId)
        {
            // Fetches invoice print data through GetPrintBillData. Unlike the label methods, it
            // neither calls DanPiaoXiaJia nor logs.
            Tst_InvoicePrintView result = new Tst_InvoicePrintView();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            // code and userId go to the business call as separate arguments rather than wrapped in
            // Params.
            result = new Beyond.Business.API.WarehousePrintAPIBLL().GetPrintBillData(code, userId);
            string resultJson = TrJsonHelper.ToJson(result);

            return resultJson;
        }
        /// <summary>
        /// 打印俄罗斯PUY销售发票
        /// </summary>
        [WebMethod]
        public string printBillvales(string apiKey, string code)
        {
            // Takes only a code, with no user. The RuesltParam returned by namevalues is
            // serialized as returned.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            RuesltParam result = new Beyond.Business.API.WarehousePrintAPIBLL().namevalues(code);
            string resultJson = TrJsonHelper.ToJson(result);
            return resultJson;
        }
        /// <summary>
        /// 通过EMS编码，查询订单号
        /// </summary>
        [WebMethod]
        public string GetDDCodeByOSDeliveryCode(string apiKey, string oSDeliveryCode, int userID)
        {
            // oSDeliveryCode is not checked before the lookup. It and userID go straight to
            // GetDDCodeByOSDeliveryCode, and the RuesltParam is serialized whatever it contains.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            RuesltParam result = new Beyond.Business.API.WarehousePrintAPIBLL().GetDDCodeByOSDeliveryCode(oSDeliveryCode, userID);
            string resultJson = TrJsonHelper.ToJson(result);
            return resultJson;
        }
        /// <summary>
        /// 生成跨境易标签
        /// </summary>
        [WebMethod]
        public string PrintKJYOrder(string apiKey, string code, int userId)
        {
            // Uses the shared dispatch flow with PrintKJYOrder as the name, then calls
            // DanPiaoXiaJia and logs.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };

            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintKJYOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // Called regardless of the dispatch outcome, like the other label methods that use
            // DanPiaoXiaJia.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);

            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintKJYOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);
            return resultJson;
        }

        /// <summary>
        /// 生成云达标签
        /// </summary>
        [WebMethod]
        public string PrintYunDaOrder(string apiKey, string code, int userId)
        {
            // Uses the shared dispatch flow with PrintYunDaOrder as the name. The dispatched name
            // and the log label must both be updated if the business method is renamed.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };

            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintYunDaOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // Runs after the dispatch and before the log, matching the order of the other label
            // methods.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);

            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintYunDaOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);
            return resultJson;
        }

        /// <summary>
        /// 生成寄包海外标签
        /// </summary>
        [WebMethod]
        public string PrintSinoGZOrder(string apiKey, string code, int userId)
        {
            // Uses the shared dispatch flow with PrintSinoGZOrder as the name, followed by
            // DanPiaoXiaJia and a log entry.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            Params param = new Params() { StrIn = code, IntIn = userId };

            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintSinoGZOrder";
            dmsParames.Param = param;
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);

            // The log receives the IResult even when no label was produced, so failed prints also
            // leave an entry.
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintSinoGZOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId);
            return resultJson;
        }

        /// <summary>
        /// 测试用
        /// </summary>
        [WebMethod]
        public string PrintTestOrder(string apiKey, string code, string channelCode)
        {
            // Has no userId parameter. The operator passed to the business call is fixed, and
            // channelCode is added as an extra input.
            Beyond.Entity.TransportNew.TransportOrderEx result = new Beyond.Entity.TransportNew.TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string resultJson = null;
            // IntIn is fixed at 1 and channelCode travels in StrIn2, the only place in this class
            // that fills the second string field.
            Params param = new Params() { StrIn = code, StrIn2 = channelCode, IntIn = 1 };
            DMSParam dmsParames = new DMSParam();
            dmsParames.AssemblyName = assemblyName;
            dmsParames.ClassName = className;
            dmsParames.MethodName = "PrintTestOrder";
            dmsParames.Param = param;
            // No DanPiaoXiaJia call follows this dispatch, unlike the production label methods.
            IResult dmsResult = ExecuteBLL.Execute(dmsParames);
            if (dmsResult.Complete == DMSComplete.Success && dmsResult.Result != null)
            {
                result = dmsResult.Result as Beyond.Entity.TransportNew.TransportOrderEx;
                resultJson = TrJsonHelper.ToJson(result);
            }
            // The log text hard-codes userId:1 to match the fixed IntIn. For code "A1" and
            // channelCode "C", it reads "apiKey:<key>,code:A1,channelCode:C,userId:1".
            m_objLog_TransportFromForAPIBLL.Insert(dmsResult, code, "PrintTestOrder", "apiKey:" + apiKey + ",code:" + code + ",channelCode:" + channelCode + ",userId:1");
            return resultJson;
        }
        #endregion
    }
}
