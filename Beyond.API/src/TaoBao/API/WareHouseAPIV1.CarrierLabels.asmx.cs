/*
 * Exposes warehouse print and lookup operations as ASMX web methods that take a client key plus a
 * code or ID and return a string. Most methods first compare the key with
 * ApiConfig.WareHouseSoftVersion and reject empty input with a plain-text message rather than
 * JSON. They then forward to a business method by assembly, class and method name through
 * ExecuteBLL.Execute, or call a BLL directly, and serialize the result with TrJsonHelper. Many
 * print methods then call WarehousePrintAPIBLL.DanPiaoXiaJia and write a log row through
 * m_objLog_TransportFromForAPIBLL. The class-level assemblyName, className and logger fields are
 * shared by most methods.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.Log;
using Beyond.Common;
using Beyond.Connect;
using Beyond.Entity.API;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Script.Services;
using System.Web.Services;

namespace Beyond.TaoBao.API
{
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        /// <summary>
        /// 蜜蜂航空出口
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintBJYunDaOrder(string apiKey, string code, int userId)
        {
            // The pre-built TransportOrderEx is overwritten on success and never serialized
            // otherwise, so a failed call returns null rather than an empty object's JSON.
            TransportOrderEx ex = new TransportOrderEx();
            // The key is an exact, case-sensitive string match against the configured version
            // value, so a client with a different version string is rejected here before any work
            // is done.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                // Rejections return a bare message string, not JSON, so callers must tell error
                // text apart from a JSON payload themselves.
                return "请升级最新版，密匙不正确";
            }
            // Only null or empty is rejected; a whitespace-only code passes through to the
            // business layer.
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            // Stays null unless the business call succeeds with a non-null result, and that null
            // is what the web method returns on failure.
            string result = null;
            // StrIn carries the scanned code and IntIn the operator's user ID, which is the shape
            // the named business method receives.
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            // The business method is chosen by the string MethodName inside the class-level
            // assemblyName and className, so renaming the target method breaks this call without a
            // compile error.
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintBJYunDaOrder",
                Param = @params
            };
            // Execute reports success and failure in the returned IResult; only Complete and
            // Result are inspected here.
            IResult result2 = ExecuteBLL.Execute(parameter);
            // Both conditions are needed: a successful call with a null Result is treated the same
            // as a failure.
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                // The as cast yields null if the business method returns some other type, and that
                // null is then serialized.
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // DanPiaoXiaJia runs after the print call whether or not it succeeded, using the same
            // code and user ID.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            // The log tag here is "PrintYunDaOrder", not this method's own name, so searches of
            // the log must use that tag. The full IResult and the request values, key included,
            // are recorded.
            m_objLog_TransportFromForAPIBLL.Insert(result2, code, "PrintYunDaOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return result;
        }

        /// <summary>
        /// 定制奇迹单证打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintQIYINGHMOrder(string apiKey, string code, int userId)
        {
            // Same flow as PrintBJYunDaOrder, differing only in the target business method name
            // and the log tag.
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintQIYINGHMOrder",
                Param = @params
            };
            // Dispatches to the business method named "PrintQIYINGHMOrder" with the code and user
            // ID.
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // DanPiaoXiaJia runs regardless of the print outcome, before the log row is written.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            // The IResult is logged even on failure, so failed calls still leave a record under
            // this tag.
            m_objLog_TransportFromForAPIBLL.Insert(result2, code, "PrintQIYINGHMOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return result;
        }

        /// <summary>
        /// 五洲打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintWzOrder(string apiKey, string code, int userId)
        {
            // Same validate, dispatch, serialize, DanPiaoXiaJia and log sequence, targeting
            // "PrintWzOrder".
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintWzOrder",
                Param = @params
            };
            // A failed or empty result leaves the returned string null.
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // DanPiaoXiaJia is called unconditionally after dispatch, as in the other print
            // methods.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            m_objLog_TransportFromForAPIBLL.Insert(result2, code, "PrintWzOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return result;
        }

        /// <summary>
        /// 创农打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintCNOrder(string apiKey, string code, string company, int userId)
        {
            // Unlike most print methods here, this one neither calls DanPiaoXiaJia nor writes a
            // log row; it only returns the serialized result.
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            // StrIn2 carries the company argument unchecked, so a null or empty company is passed
            // on as is.
            Params @params = new Params
            {
                StrIn = code,
                StrIn2 = company,
                IntIn = userId
            };
            // The dispatched method name is "PrintCNExpress", which differs from this web method's
            // name.
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintCNExpress",
                Param = @params
            };
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // Returns null when the business call fails or yields no result.
            return result;
        }

        /// <summary>
        /// 天天打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>

        [WebMethod]
        public string PrintTtkdOrder(string apiKey, string code, int userId)
        {
            // Same flow as the other single-code print methods, targeting "PrintTtkdOrder";
            // RePrintTtkdOrder further down shares its shape but omits the follow-up steps.
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintTtkdOrder",
                Param = @params
            };
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // DanPiaoXiaJia runs on this first print but not on RePrintTtkdOrder, so reprinting
            // does not repeat it.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            // The log row is written after DanPiaoXiaJia, so an exception there would prevent
            // logging.
            m_objLog_TransportFromForAPIBLL.Insert(result2, code, "PrintTtkdOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return result;
        }

        /// <summary>
        /// 虎门航空公司出口
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintAirpakOrder(string apiKey, string code, int userId)
        {
            // The result type here is RuesltParam rather than TransportOrderEx, and it is
            // serialized only on success.
            RuesltParam result2 = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            // The try covers dispatch, serialization and DanPiaoXiaJia; any exception is logged
            // and swallowed, and the method then returns null.
            try
            {
                // The caller's address from the HTTP request is passed to the business method in
                // the IP field.
                string userHostAddress = base.Context.Request.UserHostAddress;
                Params @params = new Params
                {
                    StrIn = code,
                    IntIn = userId,
                    IP = userHostAddress
                };
                // The target assembly and class are named inline here, not taken from the
                // class-level fields.
                IParam parameter = new DMSParam
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.Airpak.AirpakSelfPrintBLL",
                    MethodName = "GetAirpakPrintData",
                    Param = @params
                };
                IResult result3 = ExecuteBLL.Execute(parameter);
                if (result3.Complete == DMSComplete.Success && result3.Result != null)
                {
                    result2 = (result3.Result as RuesltParam);
                    result = TrJsonHelper.ToJson(result2);
                }
                // DanPiaoXiaJia runs inside the try even when the print call failed, but is
                // skipped if an earlier step threw.
                new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            }
            catch (Exception ex2)
            {
                // Errors go to Log_LogisticApiBLL with "-3" as the first argument and the code as
                // a key; m_objLog_TransportFromForAPIBLL is not used by this method.
                Log_LogisticApiBLL.InsertLog("-3", "", ex2.Source,ex2.ToString(), code, "");
            }
            return result;
        }

        /// <summary>
        /// 澳洲FPX打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintFPXOrder(string apiKey, string code, int userId)
        {
            // Calls FPXPrintApiBLL directly instead of going through ExecuteBLL, so there is no
            // success check before serializing.
            TransportOrderEx transportOrder = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            // The request IP is passed along with the code and user ID.
            string userHostAddress = base.Context.Request.UserHostAddress;
            string json = null;
            Params request = new Params
            {
                StrIn = code,
                IntIn = userId,
                IP = userHostAddress
            };
            // Whatever PrintFPXOrder returns, including null, is serialized and returned, and no
            // log row is written.
            transportOrder = new FPXPrintApiBLL().PrintFPXOrder(request);
            json = TrJsonHelper.ToJson(transportOrder);
            // DanPiaoXiaJia runs after serialization and before the return.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            return json;
        }

        /// <summary>
        /// Validates key and code, then passes the code, user ID, request IP and the isNewNumber
        /// text as StrIn2 to FPXPrintApiBLL.GetGSSPNGInfo and returns its response as JSON. No
        /// DanPiaoXiaJia call or log row follows.
        /// </summary>
        [WebMethod]
        public string GetGSSPNGInfo(string apiKey, string code, int userId, string isNewNumber)
        {
            GSSAPIResponse response = new GSSAPIResponse();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string userHostAddress = base.Context.Request.UserHostAddress;
            Params request = new Params
            {
                StrIn = code,
                IntIn = userId,
                IP = userHostAddress,
                StrIn2 = isNewNumber
            };
            // The response is serialized without any success check, so a null or error response is
            // returned as is.
            response = new FPXPrintApiBLL().GetGSSPNGInfo(request);
            return TrJsonHelper.ToJson(response);
        }

        /// <summary>
        /// 获取分拣码
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetPaintMarker(string apiKey,string strJson)
        {
            // Unlike the other methods, validation failures are reported inside a JSON RuesltParam
            // through ErrMsg, so this method always returns JSON.
            RuesltParam response = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                response.ErrMsg = "请升级最新版，密匙不正确";
            }
            else if (string.IsNullOrEmpty(strJson))
            {
                response.ErrMsg = "参数不能为空";
            }
            else
            {
                // The raw JSON is deserialized into GetPaintMarker and passed whole as the
                // business parameter; malformed JSON throws here, outside any try.
                GetPaintMarker paintMarker = JsonHelper.JSONToObject<GetPaintMarker>(strJson);
                DMSParam param = new DMSParam
                {
                    AssemblyName = assemblyName,
                    ClassName = className,
                    MethodName = "GetPaintMarker",
                    Param = paintMarker
                };
                IResult iRes = ExecuteBLL.Execute(param);
                if (iRes.Complete == DMSComplete.Success && iRes.Result != null)
                {
                    // On success the business RuesltParam replaces the local one entirely.
                    response = iRes.Result as RuesltParam;
                }
                else
                {
                    // On failure the framework's DebugMsg becomes the error text sent to the
                    // client.
                    response.ErrMsg = iRes.DebugMsg;
                }
            }
            return TrJsonHelper.ToJson(response);
        }

        /// <summary>
        /// 顺丰打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintShunFengOrder(string apiKey,string code, int userId)
        {
            // Same validate, dispatch, serialize, DanPiaoXiaJia and log flow, targeting
            // "PrintShunFengOrder".
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "PrintShunFengOrder",
                Param = @params
            };
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // DanPiaoXiaJia runs whether or not the print returned data.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            // The IResult is logged under this method's own name along with the request values.
            m_objLog_TransportFromForAPIBLL.Insert(result2, code, "PrintShunFengOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return result;
        }


        /// <summary>
        /// 重打印天天打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string RePrintTtkdOrder(string apiKey, string code, int userId)
        {
            // Reprint path: it dispatches to "RePrintTtkdOrder" and returns the serialized result,
            // with no DanPiaoXiaJia call and no log row.
            TransportOrderEx ex = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string result = null;
            Params @params = new Params
            {
                StrIn = code,
                IntIn = userId
            };
            IParam parameter = new DMSParam
            {
                AssemblyName = assemblyName,
                ClassName = className,
                MethodName = "RePrintTtkdOrder",
                Param = @params
            };
            IResult result2 = ExecuteBLL.Execute(parameter);
            if (result2.Complete == DMSComplete.Success && result2.Result != null)
            {
                ex = (result2.Result as TransportOrderEx);
                result = TrJsonHelper.ToJson(ex);
            }
            // Null on failure, as in the other print methods.
            return result;
        }

        /// <summary>
        /// 韩中陆运打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string PrintHkztOrder(string apiKey, string code, int userId)
        {
            // First-print path of a pair; RePrintHkztOrder calls the same business method with a
            // reprint flag.
            TransportOrderEx transportOrder = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            // The caller's IP is sent on the first print only; the reprint does not set it.
            string userHostAddress = base.Context.Request.UserHostAddress;
            string json = null;
            Params param = new Params
            {
                StrIn = code,
                IntIn = userId,
                IP = userHostAddress
            };
            // The parameter is built by property assignment rather than an initializer, with the
            // same effect.
            DMSParam parameter = new DMSParam();
            parameter.AssemblyName = assemblyName;
            parameter.ClassName = className;
            parameter.MethodName = "PrintHkztOrder";
            parameter.Param = param;

            IResult ires = ExecuteBLL.Execute(parameter);
            if (ires.Complete == DMSComplete.Success && ires.Result != null)
            {
                transportOrder = (ires.Result as TransportOrderEx);
                json = TrJsonHelper.ToJson(transportOrder);
            }
            // DanPiaoXiaJia runs on the first print regardless of outcome; the reprint path skips
            // it.
            new WarehousePrintAPIBLL().DanPiaoXiaJia(code, userId);
            m_objLog_TransportFromForAPIBLL.Insert(ires, code, "PrintHkztOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return json;
        }

        /// <summary>
        /// 韩中陆运重打印
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string RePrintHkztOrder(string apiKey, string code, int userId)
        {
            // Reuses the "PrintHkztOrder" business method, with StrIn2 set so the business layer
            // can tell a reprint from a first print.
            TransportOrderEx transportOrder = new TransportOrderEx();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }

            string json = null;
            Params param = new Params
            {
                StrIn = code,
                StrIn2 = "1",//重打印标记
                IntIn = userId
            };
            DMSParam parameter = new DMSParam();
            parameter.AssemblyName = assemblyName;
            parameter.ClassName = className;
            parameter.MethodName = "PrintHkztOrder";
            parameter.Param = param;

            IResult ires = ExecuteBLL.Execute(parameter);
            if (ires.Complete == DMSComplete.Success && ires.Result != null)
            {
                transportOrder = (ires.Result as TransportOrderEx);
                json = TrJsonHelper.ToJson(transportOrder);
            }
            // Logged under "RePrintHkztOrder" even though the dispatched method is PrintHkztOrder,
            // which keeps reprints separate in the log.
            m_objLog_TransportFromForAPIBLL.Insert(ires, code, "RePrintHkztOrder", "apiKey:" + apiKey + ",code:" + code + ",userId:" + userId.ToString());
            return json;
        }

        /// <summary>
        /// 海关客户端详情接口
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportFromDetail(string apiKey, string code)
        {
            // The code itself is the business parameter, with no Params wrapper.
            WarehouseInResponse response = new WarehouseInResponse();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string str = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehousePrintAPIBLL";
            param.MethodName = "GetTransportFromDetail";
            param.Param = code;
            IResult ires = ExecuteBLL.Execute(param);
            if (ires.Complete == DMSComplete.Success && ires.Result != null)
            {
                response = (ires.Result as WarehouseInResponse);
                // This is the only call here that passes the two extra boolean arguments to
                // ToJson, so its JSON output may differ from the other methods'.
                str = TrJsonHelper.ToJson(response, true, false);
            }
            // Logs the IResult with the code and key after serialization.
            m_objLog_TransportFromForAPIBLL.Insert(ires, code, "GetTransportFromDetail", "apiKey:" + apiKey + ",code:" + code);
            return str;
        }

        /// <summary>
        /// 获取打印转运单详情
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportOrderForPrint(string apiKey, string code)
        {
            // Same lookup pattern as GetTransportFromDetail, but it calls
            // GetTransportOrderForPrint and uses the default serializer settings.
            WarehouseInResponse response = new WarehouseInResponse();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code))
            {
                return "参数不能为空";
            }
            string str = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WarehousePrintAPIBLL";
            param.MethodName = "GetTransportOrderForPrint";
            param.Param = code;
            // A failed call leaves str null, and null is returned after logging.
            IResult ires = ExecuteBLL.Execute(param);
            if (ires.Complete == DMSComplete.Success && ires.Result != null)
            {
                response = (ires.Result as WarehouseInResponse);
                str = TrJsonHelper.ToJson(response);
            }
            m_objLog_TransportFromForAPIBLL.Insert(ires, code, "GetTransportOrderForPrint", "apiKey:" + apiKey + ",code:" + code);
            return str;
        }

        /// <summary>
        /// 更新转运单详细信息的标签
        /// </summary>
        [WebMethod]
        public string UpdateTransportOrderDtlTag(string apiKey, long TransportOrderID)
        {
            // Takes a numeric ID instead of a code, so the emptiness check becomes a
            // positive-value check.
            RuesltParam result = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // Zero or negative IDs are rejected, with the same "empty parameter" message used for
            // strings elsewhere.
            if (TransportOrderID <= 0)
            {
                return "参数不能为空";
            }
            string str = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            param.MethodName = "UpdateTransportOrderDtlTag";
            // The long ID is passed to the business method unwrapped.
            param.Param = TransportOrderID;
            IResult ires = ExecuteBLL.Execute(param);
            if (ires.Complete == DMSComplete.Success && ires.Result != null)
            {
                result = (ires.Result as RuesltParam);
                str = TrJsonHelper.ToJson(result);
            }
            // Returns null on failure; no log row is written for this update.
            return str;
        }

        /// <summary>
        /// 更新订单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="paraString"></param>
        /// <returns></returns>
        [WebMethod]
        public string UpdateOrderMerge(string apiKey, string paraString)
        {
            // Stays null only if the method exits before either branch below assigns it; both
            // branches produce JSON.
            string strJson = null;
            // Any exception in the try, including a JSON parse failure, is rethrown as a new
            // Exception that carries only the original message.
            try
            {
                RuesltParam result = new RuesltParam(); ;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }
                if (string.IsNullOrEmpty(paraString))
                {
                    return "参数不能为空";
                }
                // Deserializes the client JSON into WarehouseInRequest; its UserID and WarehouseID
                // are reused below for the merge count.
                WarehouseInRequest para = BeyondV3.Utility.JsonHelper.JSONToObject<WarehouseInRequest>(paraString);
                DMSParam param = new DMSParam();
                param.AssemblyName = "Beyond.Business.dll";
                param.ClassName = "Beyond.Business.API.WarehouseMergeAPIBLL";
                param.MethodName = "UpdateOrderMerge";
                param.Param = para;
                IResult ires = ExecuteBLL.Execute(param);
                if (ires.Complete == DMSComplete.Success && ires.Result != null)
                {
                    // The business RuesltParam replaces the local one, and the count below is
                    // written onto that returned object.
                    result = (ires.Result as RuesltParam);
                    //已合单数量
                    result.StrOut2 = new WarehouseMergeAPIBLL().GetMergeCount(para.UserID, para.WarehouseID);
                    strJson = TrJsonHelper.ToJson(result);
                }
                else
                {
                    // The failure response is built on the fresh local RuesltParam with BoolOut
                    // false and the framework's DebugMsg.
                    result.BoolOut = false;
                    result.ErrMsg = ires.DebugMsg;
                    strJson = TrJsonHelper.ToJson(result);
                }

                //写日志
                m_objLog_TransportFromForAPIBLL.Insert(ires, null, "UpdateOrderMerge", "apiKey:" + apiKey + ",paraString:" + paraString);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return strJson;
        }

        /// <summary>
        /// 获取转运单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="DomesticDeliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportOrder(string apiKey, string DomesticDeliveryCode)
        {
            // Returns a RuesltParam envelope whose StrOut holds a second, nested JSON string, so
            // clients must parse twice.
            RuesltParam result = new RuesltParam();
            try
            {
                // BoolOut starts false and turns true only on a successful, non-null business
                // result.
                result.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }

                // DomesticDeliveryCode is not checked for null or empty before dispatch, unlike
                // the print methods.
                DMSParam param = new DMSParam();
                param.AssemblyName = "Beyond.Business.dll";
                param.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
                param.MethodName = "GetTransportOrder";
                param.Param = DomesticDeliveryCode;
                IResult ires = ExecuteBLL.Execute(param);
                if (ires.Complete == DMSComplete.Success && ires.Result != null)
                {
                    result.BoolOut = true;
                    // This branch is reached only when Result is non-null but not a
                    // TR_TransportOrderMst, and it then serializes an empty TR_TransportOrderMst
                    // instead.
                    if ((ires.Result as TR_TransportOrderMst) == null)
                    {
                        result.StrOut = TrJsonHelper.ToJson(new TR_TransportOrderMst());
                    }
                    else
                    {
                        result.StrOut = TrJsonHelper.ToJson(ires.Result as TR_TransportOrderMst);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so callers see a generic exception without the
                // original type.
                throw new Exception(ex.Message);
            }
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 获取扣费的详细信息
        /// </summary>
        /// <param name="OrderPayGuid"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetOrderPayDetail(string apiKey, Guid OrderPayGuid)
        {
            // Same envelope pattern as GetTransportOrder, keyed by a Guid; an empty Guid is not
            // rejected here.
            RuesltParam result = new RuesltParam();
            try
            {
                result.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }

                DMSParam param = new DMSParam();
                param.AssemblyName = "Beyond.Business.dll";
                param.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
                param.MethodName = "GetOrderPayDetail";
                param.Param = OrderPayGuid;
                IResult ires = ExecuteBLL.Execute(param);
                if (ires.Complete == DMSComplete.Success && ires.Result != null)
                {
                    result.BoolOut = true;
                    // A non-null result of some other type yields an empty Fin_OrderPayDetailNew
                    // in StrOut rather than null.
                    if ((ires.Result as Fin_OrderPayDetailNew) == null)
                    {
                        result.StrOut = TrJsonHelper.ToJson(new Fin_OrderPayDetailNew());
                    }
                    else
                    {
                        result.StrOut = TrJsonHelper.ToJson(ires.Result as Fin_OrderPayDetailNew);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // The outer envelope is always serialized, so a failed call returns JSON with BoolOut
            // false and no StrOut.
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 获取海关数据
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportFromMst(string apiKey,string TransportOrderCode)
        {
            // Same envelope pattern, but the payload is a list of TR_TransportFromMst for one
            // transport order code.
            RuesltParam result = new RuesltParam();
            try
            {
                result.BoolOut = false;
                if (apiKey != ApiConfig.WareHouseSoftVersion)
                {
                    return "请升级最新版，密匙不正确";
                }

                DMSParam param = new DMSParam();
                param.AssemblyName = "Beyond.Business.dll";
                param.ClassName = "Beyond.Business.TransportNew.TR_TransportFromBLL";
                param.MethodName = "GetTransportFromMst";
                // TransportOrderCode is not checked for null or empty before dispatch.
                param.Param = TransportOrderCode;
                IResult ires = ExecuteBLL.Execute(param);
                if (ires.Complete == DMSComplete.Success && ires.Result != null)
                {
                    result.BoolOut = true;
                    // If Result is not a List of TR_TransportFromMst, an empty list's JSON is
                    // returned, so clients see "[]" rather than null.
                    if ((ires.Result as List<TR_TransportFromMst>) == null)
                    {
                        result.StrOut = TrJsonHelper.ToJson(new List<TR_TransportFromMst>());
                    }
                    else
                    {
                        result.StrOut = TrJsonHelper.ToJson(ires.Result as List<TR_TransportFromMst>);
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other lookups, any exception is rethrown with only its message.
                throw new Exception(ex.Message);
            }
            return TrJsonHelper.ToJson(result);
        }
    }
}
