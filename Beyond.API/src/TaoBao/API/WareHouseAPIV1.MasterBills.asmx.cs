/*
 * Partial ASMX web service that serves warehouse clients, both desktop tools and PDA handhelds:
 * bag photos, waybill intake, logistics transfer sheets (master and detail), bag and batch
 * joining, and bag weights. Nearly every endpoint first compares apiKey with a configured version
 * key, then checks the input and, where the payload names an operator, decrypts that operator's
 * ID. It then either dispatches to a business method through Hqew.DMSFrame's ExecuteBLL,
 * identified by assembly, class and method name strings, or calls WareHouseApi or WbCommon
 * directly. The outcome is serialized with TrJsonHelper. The dispatched transfer and waybill calls
 * write a log entry through the class's m_objLog_TransportFromForAPIBLL object whether or not the
 * business call succeeded. Void endpoints write the body straight to Context.Response instead of
 * returning a value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.ServiceModel;
using Beyond.API;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity.Transport;
using Beyond.Param.Common;
using Beyond.TaoBao.Param;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.Common;
using BeyondV3.Utility;
using Beyond.ViewEntity;
using Beyond.Entity.API;
using Lorlaria.Business.WbService;
using System.Linq;
using Beyond.Business;
using Beyond.Business.Dapper;
using QUADARIO.EntityDto;

namespace Beyond.TaoBao.API
{
    /// <summary>
    /// WareHouseAPIV1 的摘要说明
    /// </summary>
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        #region 袋子图片

        /// <summary>
        /// Returns photo records for a master ID. The list is serialized to JSON and placed in
        /// StrOut, and the whole result is serialized again, so the client must decode twice.
        /// </summary>
        [WebMethod]
        public String GetPhotoByMstID(string apiKey, long mstID)
        {
            // A wrong key gets a bare message string, not a serialized RuesltParam, so callers
            // cannot parse every response as JSON.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            RuesltParam resultParam = new RuesltParam();
            List<Tst_Photograph> lstPhotograph = new List<Tst_Photograph>();
            resultParam.BoolOut = false;
            // The business method is found only by these name strings, so renaming
            // GetImageInfoByMstId or its class breaks this call at run time, not at compile time.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Transport.Tst_PhotographBLL",
                MethodName = "GetImageInfoByMstId",
                Param = mstID
            });
            // Success needs both a Normal completion and a non-null Result. Any other outcome
            // leaves BoolOut false and copies the framework's DebugMsg into ErrMsg.
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
            {
                lstPhotograph = result.Result as List<Tst_Photograph>;
                resultParam.BoolOut = true;
                resultParam.StrOut = TrJsonHelper.ToJson(lstPhotograph);
            }
            else
            {
                resultParam.ErrMsg = result.DebugMsg;
            }
            // The photo list becomes an escaped string inside this outer JSON object.
            return TrJsonHelper.ToJson(resultParam);
        }

        #endregion

        #region 运单入仓

        /// <summary>
        /// 运单入仓
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string WareHouseInByDeliveryCode(string apiKey, string strJson)
        {
            // Follows the pattern shared by most endpoints below: key check, empty-input check,
            // deserialize, decrypt and validate the operator, dispatch, then log. Each early
            // return serializes a RuesltParam that carries only ErrMsg.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }

            // If deserialization yields null, the method skips the block and returns a default
            // RuesltParam with no message, and it writes no log entry.
            ReturnTransportFromMst fromOutWareHouse = JsonHelper.JSONToObject<ReturnTransportFromMst>(strJson);
            if (fromOutWareHouse != null)
            {
                // The encrypted operator string is turned into an ID by DecryptUserID. Any result
                // below 1 counts as not logged in. This endpoint's message puts an English token
                // and "|||" before the localized text, and the sibling endpoints do not.
                fromOutWareHouse.OpUserID = DecryptUserID(fromOutWareHouse.StrOpUserID);
                if (fromOutWareHouse.OpUserID < 1)
                {
                    reParam.ErrMsg = "PleaseLogInFirst|||请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                // The business method takes the extended wrapper, which carries the deserialized
                // payload and a fixed warehouse name, rather than the bare payload.
                ReturnTransportFromMstEx fromOutWareHouseEx = new ReturnTransportFromMstEx();
                fromOutWareHouseEx.FromMst = fromOutWareHouse;
                fromOutWareHouseEx.WarehouseName = "海外仓";
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApiTM",
                    MethodName = "WareHouseInByDeliveryCode",
                    Param = fromOutWareHouseEx
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    // The business layer's own RuesltParam replaces the local one, so any ErrMsg
                    // set before this point is discarded.
                    reParam = result.Result as RuesltParam;
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                // Logging runs after both the success and the failure branch and records the raw
                // apiKey and JSON for replay. The early returns above are never logged.
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "WareHouseInByDeliveryCode", "apiKey:" + apiKey
                                                                                                  + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// Intake for waybills flagged as bad. It differs from WareHouseInByDeliveryCode in two
        /// ways: it passes the bare ReturnTransportFromMst with no warehouse-name wrapper, and it
        /// dispatches to a business method named WareHouseInBadByDeliveryCode.
        /// </summary>
        [WebMethod]
        public string WareHouseBadInByDeliveryCode(string apiKey, string strJson)
        {
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }

            ReturnTransportFromMst fromOutWareHouse = JsonHelper.JSONToObject<ReturnTransportFromMst>(strJson);
            if (fromOutWareHouse != null)
            {
                fromOutWareHouse.OpUserID = DecryptUserID(fromOutWareHouse.StrOpUserID);
                if (fromOutWareHouse.OpUserID < 1)
                {
                    reParam.ErrMsg = "请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                // The target method name is WareHouseInBadByDeliveryCode, not this endpoint's
                // name, so it must stay in step with the business class.
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApiTM",
                    MethodName = "WareHouseInBadByDeliveryCode",
                    Param = fromOutWareHouse
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    reParam = result.Result as RuesltParam;
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "WareHouseBadInByDeliveryCode", "apiKey:" + apiKey
                                                                                                     + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }

        #endregion 运单入仓

        #region IOMS

        /// <summary>
        /// 根据运输编码运输信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportOrderInfoByTransportOrderCode(string apiKey, string transportOrderCode)
        {
            // Looks up one transport order by its code. Errors are reported through the
            // SingleTransportOrder's own ErrMsg rather than through a RuesltParam.
            SingleTransportOrder singleTransportOrder = new SingleTransportOrder();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                singleTransportOrder.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(singleTransportOrder);
            }
            if (string.IsNullOrEmpty(transportOrderCode))
            {
                singleTransportOrder.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(singleTransportOrder);
            }

            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PrintDataApi",
                MethodName = "GetTransportOrderInfoByTransportOrderCode",
                Param = transportOrderCode
            });
            // Unlike the other endpoints, a failed dispatch here does not copy DebugMsg, so the
            // client gets an empty SingleTransportOrder with no error text.
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
            {
                singleTransportOrder = result.Result as SingleTransportOrder;
            }
            // This is the only log call that passes the lookup key, transportOrderCode, as the
            // second argument. The other log calls pass null there.
            m_objLog_TransportFromForAPIBLL.Insert(result, transportOrderCode, "GetTransportOrderInfoByTransportOrderCode", "apiKey:" + apiKey
                                                                                       + ",transportOrderCode:" + transportOrderCode);
            return TrJsonHelper.ToJson(singleTransportOrder);
        }

        #endregion IOMS

        #region 根据交接单的方式入仓
        /// <summary>
        /// 创建交接单主表 
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string CreateLogisticsTransferMst(string apiKey, string strJson)
        {
            // Creates a transfer sheet master. Together with CreateLogisticsTransferDtl,
            // CloseLogisticsTransferDtl and CloseLogisticsTransferMst it makes up the
            // transfer-sheet intake flow; all four dispatch to WareHouseApi methods of the same
            // name.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            ReturnLogisticsTransfer logisticsTransfer = JsonHelper.JSONToObject<ReturnLogisticsTransfer>(strJson);
            if (logisticsTransfer != null)
            {
                // The sheet payloads name the operator fields OPUserID and StrOPUserID, while the
                // waybill payloads above name them OpUserID and StrOpUserID, so client JSON must
                // match each payload's exact property names.
                logisticsTransfer.OPUserID = DecryptUserID(logisticsTransfer.StrOPUserID);
                if (logisticsTransfer.OPUserID < 1)
                {
                    reParam.ErrMsg = "请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "CreateLogisticsTransferMst",
                    Param = logisticsTransfer
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    reParam = result.Result as RuesltParam;
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "CreateLogisticsTransferMst", "apiKey:" + apiKey
                                                                                                   + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// 建立交接单明细
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string CreateLogisticsTransferDtl(string apiKey, string strJson)
        {
            // Adds a detail line to a transfer sheet, using the same key, decrypt and log pattern
            // as the master call.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            // The detail payload type is shared with CloseLogisticsTransferDtl, so a change to
            // ReturnLogisticsTransferDtl affects both endpoints.
            ReturnLogisticsTransferDtl logisticsTransferDtl = JsonHelper.JSONToObject<ReturnLogisticsTransferDtl>(strJson);
            if (logisticsTransferDtl != null)
            {
                logisticsTransferDtl.OPUserID = DecryptUserID(logisticsTransferDtl.StrOPUserID);
                if (logisticsTransferDtl.OPUserID < 1)
                {
                    reParam.ErrMsg = "请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "CreateLogisticsTransferDtl",
                    Param = logisticsTransferDtl
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    reParam = result.Result as RuesltParam;
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "CreateLogisticsTransferDtl", "apiKey:" + apiKey
                                                                                                   + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// 关闭交接单明细
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string CloseLogisticsTransferDtl(string apiKey, string strJson)
        {
            // Closes a transfer detail line. Only the dispatched method name differs from
            // CreateLogisticsTransferDtl.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            ReturnLogisticsTransferDtl logisticsTransferDtl = JsonHelper.JSONToObject<ReturnLogisticsTransferDtl>(strJson);
            if (logisticsTransferDtl != null)
            {
                logisticsTransferDtl.OPUserID = DecryptUserID(logisticsTransferDtl.StrOPUserID);
                if (logisticsTransferDtl.OPUserID < 1)
                {
                    reParam.ErrMsg = "请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "CloseLogisticsTransferDtl",
                    Param = logisticsTransferDtl
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    reParam = result.Result as RuesltParam;
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "CloseLogisticsTransferDtl", "apiKey:" + apiKey
                                                                                                   + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// Binds every delivery code in the payload to a transfer sheet in one call, by calling
        /// WareHouseApi directly rather than through ExecuteBLL. This endpoint writes no log entry.
        /// </summary>
        [WebMethod]
        public string SetLogisticsTransferByDeliveryCodeAll(string apiKey, string strJson)
        {
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            TransportFromOutWHParam transportFromOutWHParam = JsonHelper.JSONToObject<TransportFromOutWHParam>(strJson);
            if (transportFromOutWHParam != null)
            {
                // The operator ID is used as deserialized from the JSON. No DecryptUserID step or
                // login check runs here.
                WareHouseApi waApi = new WareHouseApi();
                reParam = waApi.SetLogisticsTransferByDeliveryCodeAll(transportFromOutWHParam);
                if (reParam.BoolOut)
                {
                    // The outstanding count comes back as a string. Its dashes are turned into
                    // dots before parsing, for example "12-3" becomes "12.3" and is parsed as
                    // 12.3. If parsing fails, TryParse leaves DecimalOut at 0.
                    string strOut = new WareHouseApi().GetOutCount(transportFromOutWHParam.OPUserID, transportFromOutWHParam.WarehouseId);
                    decimal tempOut = 0;
                    Decimal.TryParse(strOut.Replace("-", "."),out tempOut);
                    reParam.DecimalOut = tempOut;
                }
                else
                {
                    reParam.ErrMsg = reParam.ErrMsg;
                }
                if (reParam.BoolOut)
                {
                    // On success a count push for this operator and warehouse is handed to
                    // PushToJobManager.AsynExecute. The lambda captures the payload object, so
                    // that object must not be reused after the call.
                    PushToJobManager.AsynExecute(() =>
                    {
                        PushSessionCountHub.PushToClient(transportFromOutWHParam.OPUserID, transportFromOutWHParam.WarehouseId, 1);
                    });
                }
            }
            return TrJsonHelper.ToJson(reParam);
        }
        /// <summary>
        /// 供PDA直接扫描的入仓接口
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string JoinWbBag(string apiKey, string strJson)
        {
            // Adds a package to a bag through WbCommon.JoinBag. The serialized response maps the
            // helper's ResultParam onto RuesltParam: the status code goes to DecimalOut and the
            // helper's text goes to ErrMsg, even on success.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            // No null check follows, so the deserialized package is passed to JoinBag as it comes.
            Tst_WbBagPackage wbBagPackage = JsonHelper.JSONToObject<Tst_WbBagPackage>(strJson);
            ResultParam result= new WbCommon().JoinBag(wbBagPackage);
            reParam.BoolOut = result.BoolOut;
            // strCode must hold text Convert.ToDecimal can parse. A code of "3", for example, is
            // returned as DecimalOut 3.
            reParam.DecimalOut = Convert.ToDecimal(result.strCode);
            reParam.ErrMsg = result.StrOut;
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// 加入集包单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        [WebMethod]
        public string JoinWbBatch(string apiKey, string strJson)
        {
            // Adds a bag to a batch. After a successful join, the current package count of the
            // batch is read back into IntOut so the scanner can show the running total.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            Tst_WbBatchBag wbBag = JsonHelper.JSONToObject<Tst_WbBatchBag>(strJson);
            ResultParam result = new WbCommon().JoinBatch(wbBag);//为批号已扫描的数量+1
            reParam.BoolOut = result.BoolOut;
            if (result.BoolOut)
            {
                // The count is read only after JoinBatch reports success, so a failed join leaves
                // IntOut at its default.
                int bagCount = new WbCommon().GetBatchPackageNumber(wbBag.BatchCode);
                reParam.IntOut = bagCount;
            }
            reParam.DecimalOut = Convert.ToDecimal(result.strCode);
            reParam.ErrMsg = result.StrOut;
            return TrJsonHelper.ToJson(reParam);
        }
        /// <summary>
        /// Records a bag weight by bag code. Only the code is checked for emptiness; the weight is
        /// passed on as given, including zero or negative values.
        /// </summary>
        [WebMethod]
        public string SubmitWbWeight(string apiKey, decimal weight, string bagCode)
        {
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(bagCode))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }

            bool result = new WbCommon().SubmitWbWeight(weight, bagCode);
            reParam.BoolOut = result;
            // The helper's bool is turned into a fixed localized success or failure message, so
            // ErrMsg carries no detail from WbCommon.
            reParam.ErrMsg = result ? "成功" : "失败";
            return TrJsonHelper.ToJson(reParam);
        }
        #endregion 根据交接单的方式入仓

        #region PDA入仓接口
        /// <summary>
        /// 台北入仓接口
        /// </summary>
        /// <param name="apiKey">apiKEY</param>
        /// <param name="strJson">JSON字符串</param>
        /// <returns></returns>
        [WebMethod]
        public void JoinLogisticForPDA(string apiKey, string strJson)
        {
            // PDA variant of the transfer-sheet intake. It writes JSON straight to the response
            // with a text/json header instead of returning a SOAP string, and on a bad key or
            // empty input it writes bare text.
            RuesltParam reParam = new RuesltParam();
            Context.Response.AddHeader("Content-type", "text/json;charset=UTF-8");
            // Either the warehouse key or the HK PDA key is accepted here, whereas most desktop
            // endpoints accept only the warehouse key.
            if (apiKey != ApiConfig.WareHouseSoftVersion && apiKey != ApiConfig.HKPDASoftVersion)
            {
                Context.Response.Write("请升级最新版，密匙不正确");
                return;
            }
            if (string.IsNullOrEmpty(strJson))
            {
                Context.Response.Write("参数不能为空");
                return;
            }
            TransportFromOutWHParam transportFromOutWHParam = JsonHelper.JSONToObject<TransportFromOutWHParam>(strJson);
            // The apiKey is passed as both of the last two Decrypt arguments, so the decrypted
            // operator ID depends on which of the two accepted keys the client sent. The result is
            // not checked against 1 before the call to JoinLogisticForPDA.
            if (transportFromOutWHParam != null)
            {
                //台北接口的用户加密使用系统级别的加密服务。
                //解密
                transportFromOutWHParam.OPUserID = Utils.StrToInt(new EncryptCore().Decrypt(transportFromOutWHParam.StrOPUserID, apiKey, apiKey));
                WareHouseApi waApi = new WareHouseApi();
                reParam = waApi.JoinLogisticForPDA(transportFromOutWHParam);
                if (reParam.BoolOut)
                {
                    // The outstanding count is parsed the same way as in
                    // SetLogisticsTransferByDeliveryCodeAll: dashes become dots, and a failed
                    // parse leaves 0.
                    var strOut = new WareHouseApi().GetOutCount(transportFromOutWHParam.OPUserID, transportFromOutWHParam.WarehouseId);
                    decimal tempOut = 0;
                    decimal.TryParse(strOut.Replace("-", "."), out tempOut);
                    reParam.DecimalOut = tempOut;
                }
                else
                {
                    reParam.ErrMsg = reParam.ErrMsg;
                }
                if (reParam.BoolOut)
                {
                    PushToJobManager.AsynExecute(() =>
                    {
                        PushSessionCountHub.PushToClient(transportFromOutWHParam.OPUserID, transportFromOutWHParam.WarehouseId, 1);
                    });
                }
            }
            // When deserialization yields null, the default RuesltParam is still written as JSON,
            // so the client always receives a body.
            Context.Response.Write(TrJsonHelper.ToJson(reParam));
        }

        /// <summary>
        /// Closes a transfer sheet master. On success it attaches the operator's outstanding count
        /// for the sheet's warehouse.
        /// </summary>
        [WebMethod]
        public string CloseLogisticsTransferMst(string apiKey, string strJson)
        {
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            if (string.IsNullOrEmpty(strJson))
            {
                reParam.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(reParam);
            }
            ReturnLogisticsTransfer logisticsTransfer = JsonHelper.JSONToObject<ReturnLogisticsTransfer>(strJson);
            if (logisticsTransfer != null)
            {
                logisticsTransfer.OPUserID = DecryptUserID(logisticsTransfer.StrOPUserID);
                if (logisticsTransfer.OPUserID < 1)
                {
                    reParam.ErrMsg = "请登录后再操作";
                    return TrJsonHelper.ToJson(reParam);
                }
                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "CloseLogisticsTransferMst",
                    Param = logisticsTransfer
                });
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
                {
                    reParam = result.Result as RuesltParam;
                    // Unlike the intake endpoints, the count string is stored raw in StrOut rather
                    // than parsed into DecimalOut, so clients read it from a different field here.
                    reParam.StrOut = new WareHouseApi().GetOutCount(logisticsTransfer.OPUserID,logisticsTransfer.WarehouseID);
                }
                else
                {
                    reParam.ErrMsg = result.DebugMsg;
                }
                m_objLog_TransportFromForAPIBLL.Insert(result, null, "CloseLogisticsTransferMst", "apiKey:" + apiKey
                                                                                                   + ",strJson:" + strJson);
            }
            return TrJsonHelper.ToJson(reParam);
        }


        /// <summary>
        /// 更新交接单主表状态
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [WebMethod]
        public string UpdateLogisticsTransferMstStatus(string apiKey, string code)
        {
            // Updates a sheet master's status by code alone. No operator decryption, empty-code
            // check or log entry happens on this path.
            RuesltParam reParam = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                reParam.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(reParam);
            }
            Params param = new Params();
            param.StrIn = code;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.WareHouseApi",
                MethodName = "UpdateLogisticsTransferMstStatus",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
            {
                reParam = result.Result as RuesltParam;
            }
            else
            {
                reParam.ErrMsg = result.DebugMsg;
            }
            return TrJsonHelper.ToJson(reParam);
        }

        /// <summary>
        /// 加载待入交接单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="warehouseID">目的站</param>
        /// <param name="statusFlag">状态标识</param>
        /// <param name="strOPUserID">操作人</param>
        /// <returns></returns>
        [WebMethod]
        public String GetLogisticsTransferMstToDo(string apiKey, int warehouseID, int statusFlag, string strOPUserID)
        {
            // Lists the sheets waiting for intake for a destination warehouse and a status flag.
            // Error cases return bare text, while success returns a JSON array, so callers must
            // tell the two apart by content.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            int userId = DecryptUserID(strOPUserID);
            if (userId < 1)
                return "请登录后再操作";
            string strOut = null;
            // The operator ID, warehouse and status travel in the generic Params fields UserID,
            // IntIn and IntIn2, and the business method reads them in that order.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(
                new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "GetLogisticsTransferMstToDo",
                    Param = new Params() { IntIn = warehouseID, IntIn2 = statusFlag, UserID = userId }
                });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
            {
                var dataList = result.Result as List<Tst_LogisticsTransferMst>;
                var outList = new List<LogisticsTransferMstToDo>();
                foreach (Tst_LogisticsTransferMst mst in dataList)
                {
                    // Each master is projected to a small DTO. A null QualityCustomer becomes 0,
                    // while the ID is read through .Value, so each returned master is expected to
                    // carry an ID.
                    LogisticsTransferMstToDo model = new LogisticsTransferMstToDo
                    {
                        LogisticsTransferMstCode = mst.LogisticsTransferMstCode,
                        LogisticsTransferMstID = mst.LogisticsTransferMstID.Value,
                        QualityCustomer = mst.QualityCustomer ?? 0
                    };
                    outList.Add(model);
                }
                strOut = TrJsonHelper.ToJson(outList);
            }
            else
            {
                strOut = result.DebugMsg;
            }
            return strOut;
        }

        /// <summary>
        /// 为PDA加载交接单主表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="warehouseID">目的站</param>
        /// <param name="statusFlag">流向标识</param>
        /// <param name="strOPUserID">操作人</param>
        /// <returns></returns>
        [WebMethod]
        public void GetLogisticsTransferMstForPda(string apiKey, int warehouseID, int statusFlag, string strOPUserID)
        {
            // PDA listing of sheet masters, accepting only the HK PDA key. Results are written to
            // the response as JSON, and the DTO leaves out QualityCustomer.
            Context.Response.AddHeader("Content-type", "text/json;charset=UTF-8");
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                Context.Response.Write("请升级最新版，密匙不正确");
                return;
            }
            // The operator is decrypted with EncryptCore using the apiKey as both key arguments,
            // the same way as in JoinLogisticForPDA, rather than through DecryptUserID. An ID
            // below 1 is rejected.
            int userId = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(strOPUserID.ToString(), apiKey, apiKey));
            if (userId < 1)
            {
                Context.Response.Write("请登录后再操作");
                return;
            }

            Params param = new Params();
            param.IntIn = warehouseID;
            param.IntIn2 = statusFlag;
            param.UserID = userId;

            WareHouseApi waApi = new WareHouseApi();
            // WareHouseApi is called directly here, not through ExecuteBLL, so no DMS completion
            // check or DebugMsg path applies.
            List<Tst_LogisticsTransferMst> result = waApi.GetLogisticsTransferMstForPda(param);
            List<LogisticsTransferMstToDo> outList = new List<LogisticsTransferMstToDo>();
            foreach (Tst_LogisticsTransferMst mst in result)
            {
                var model = new LogisticsTransferMstToDo
                {
                    LogisticsTransferMstCode = mst.LogisticsTransferMstCode,
                    LogisticsTransferMstID = mst.LogisticsTransferMstID.Value
                };
                outList.Add(model);
            }
            Context.Response.Write(TrJsonHelper.ToJson(outList));
        }

        [WebMethod]
        public String GetLogisticsTransferMst(string apiKey, string str)
        {
            // Returns the masters matching the given string as full entity JSON. Failures return
            // DebugMsg as plain text instead.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            string strOut = null;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(
                new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.WareHouseApi",
                    MethodName = "GetLogisticsTransferMst",
                    Param = str
                });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Normal && result.Result != null)
            {
                List<Tst_LogisticsTransferMst> lstM = result.Result as List<Tst_LogisticsTransferMst>;
                strOut = TrJsonHelper.ToJson(lstM);
            }
            else
            {
                strOut = result.DebugMsg;
            }
            return strOut;
        }

        [WebMethod]
        public void GetLogisticsTransferDtlViewForPda(string apiKey, string code)
        {
            // Writes a sheet's detail view lines as JSON for the PDA, accepting either key. No
            // operator check is made.
            Context.Response.AddHeader("Content-type", "text/json;charset=UTF-8");

            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion && apiKey != ApiConfig.HKPDASoftVersion)
            {
                Context.Response.Write("请升级最新版，密匙不正确");
                return;
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = code;

            // GetLogisticsTransferDtlView returns a pair. Only the line list in Item1 is used
            // here.
            TupleData<List<Tst_LogisticsTransferDtlView>, LogisticsTransferConfigAttr> result = new WareHouseApi().GetLogisticsTransferDtlView(param);
            // Emptiness is checked before lines are removed, so a sheet whose every line has flag
            // 1 is written as an empty JSON list rather than as the no-bags message.
            if (result.Item1.Count() > 0)
            {
                // Lines whose StatusFlag equals 1 are dropped and lines with a null flag are kept.
                // For flags 0, 1 and null, the lines with 0 and null remain.
                result.Item1.RemoveAll(a => { return a.StatusFlag == 1 && a.StatusFlag != null; });
                Context.Response.Write(TrJsonHelper.ToJson(result.Item1));
            }
            else
            {
                // When the sheet has no lines, bare text is written instead of JSON.
                Context.Response.Write("该总单下面无袋号");
            }

        }
        #endregion
    }
}
