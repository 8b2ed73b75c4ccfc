/*
 * Exposes warehouse bag, batch and transfer operations as web methods that return text, mostly
 * JSON. Each method first compares apiKey with a configured client version string and returns an
 * error message on mismatch. Most methods then pack their arguments into a Params or other object,
 * wrap it in a DMSParam that names an assembly, class and method, run it through
 * ExecuteBLL.Execute, and serialize either the result or the DebugMsg. A few Wb methods call
 * WbCommon directly instead. Some calls are recorded through the class's shared
 * m_objLog_TransportFromForAPIBLL object.
 */
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using Beyond.API;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Parameter;
using Beyond.Param.Common;
using Beyond.Business.API;
using Quadario.LogCore;
using Beyond.Common;
using Beyond.Business.Log;
using Beyond.Entity.Api;
using BeyondV3.Utility;
using Beyond.Entity.TransportNew;
using Beyond.Param.Transport.Wb;
using QUADARIO.EntityDto;
using Beyond.Entity;
using Lorlaria.Business.WbService;
using Beyond.ViewEntity;
namespace Beyond.TaoBao.API
{
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        /// <summary>
        /// 获取单位运力数据
        /// </summary>
        [WebMethod]
        public string GetLogisticsTransferDtlView(string apiKey, string code)
        {
            // This is the only method here that also accepts the HKPDA client key, so either
            // client version may read transfer detail views.
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion && apiKey != Beyond.API.ApiConfig.HKPDASoftVersion)
            {
                // On a key mismatch the reply is plain text, not JSON, so callers must handle both
                // a text reply and a JSON reply.
                return "请升级最新版，密匙不正确";
            }

            string strResult = null;

            // The business target is picked by the assembly, class and method name strings rather
            // than a compiled reference, so renaming WareHouseApi.GetLogisticsTransferDtlView
            // means changing these strings too.
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetLogisticsTransferDtlView";
            Params oParam = new Params();
            // The lookup code travels in the generic StrIn slot, and the business method must read
            // it from that same slot.
            oParam.StrIn = code;
            param.Param = oParam;

            IResult result = ExecuteBLL.Execute(param);

            // Success needs both a Normal completion and a non-null Result; a Normal call that
            // returns null falls through to DebugMsg.
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                // The whole result object is serialized as it is, with no RuesltParam wrapper,
                // unlike most of the methods below.
                strResult = result.Result.ToJson();
            }
            else
            {
                // On failure the raw DebugMsg string is returned instead of JSON, so the caller
                // gets different shapes for success and failure.
                strResult = result.DebugMsg;
            }
            return strResult;
        }


        /// <summary>
        /// 删除单个包裹，
        /// </summary>
        [WebMethod]
        public string DeleteLogisticsTransferDtl(string apiKey, int ID, int userID, string LogisticsTransferMstCode)
        {
            // The default RuesltParam is what gets serialized on failure: only ErrMsg is filled in
            // and its other fields keep their defaults.
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "DeleteLogisticsTransferDtl";
            Params oParam = new Params();
            // Slot mapping: the detail ID goes to IntIn, the acting user to IntIn2 and the master
            // transfer code to StrIn; WareHouseApi.DeleteLogisticsTransferDtl reads them by these
            // positions.
            oParam.IntIn = ID;
            oParam.IntIn2 = userID;
            oParam.StrIn = LogisticsTransferMstCode;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                // On success the business layer's own RuesltParam replaces the local default, so
                // its BoolOut, StrOut and ErrMsg reach the client unchanged.
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }
        /// <summary>
        /// 调用日志接口
        /// </summary>
        [WebMethod]
        public string InsertLogOrderLog(string apiKey, int ID, int userid, string remark)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "InsertLogOrderLog";
            Params oParam = new Params();
            // The same IntIn/IntIn2/StrIn layout as the delete call is reused here for the record
            // ID, user ID and remark text.
            oParam.IntIn = ID;
            oParam.IntIn2 = userid;
            oParam.StrIn = remark;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 获取渠道名称
        /// </summary>
        [WebMethod]
        public string GetChannelCodeById(string apiKey, string logisticsId)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // An object initializer builds the same kind of DMSParam as the property assignments
            // used elsewhere.
            DMSParam param = new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.WareHouseApi",
                MethodName = "GetChannelCodeById"
            };
            // Only StrIn is set; the other Params slots keep their defaults.
            Params oParam = new Params()
            {
                StrIn = logisticsId
            };

            param.Param = oParam;

            IResult result = ExecuteBLL.Execute(param);

            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }

            return oResult.ToJson();
        }

        /// <summary>
        /// 获取协单编码
        /// </summary>
        [WebMethod]
        public string GetMaxLogTransferDtlCode(string apiKey, int logTransferMstId, int userId, string newBagCode, int warehouseId, string channelCode, string expressCompanyCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetMaxLogTransferDtlCode";
            // The slots are chosen so that GetBagCodeRuleConfig below can share them: warehouse in
            // IntIn2, channel in StrIn2, express company code in IP. For example, warehouse 5,
            // channel "A" and company "B" arrive as IntIn2=5, StrIn2="A", IP="B", and the master
            // ID and new bag code use IntIn and StrIn.
            Params oParam = new Params()
            {
                IntIn = logTransferMstId,
                IntIn2 = warehouseId,
                UserID = userId,
                StrIn = newBagCode,
                StrIn2 = channelCode,
                IP = expressCompanyCode
            };
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);

            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }

            return oResult.ToJson();
        }

        /// <summary>
        /// 获取条码规则相关设置
        /// </summary>
        [WebMethod]
        public string GetBagCodeRuleConfig(string apiKey, int warehouseId, string channelCode, string expressCompanyCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            DMSParam param = new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.WareHouseApi",
                MethodName = "GetBagCodeRuleConfig"
            };
            // IntIn and StrIn are left unset so that only the rule keys (warehouse, channel,
            // express company) reach the business method, in the same slots
            // GetMaxLogTransferDtlCode uses.
            Params oParam = new Params()
            {
                IntIn2 = warehouseId,
                StrIn2 = channelCode,
                IP = expressCompanyCode
            };
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }

            return oResult.ToJson();
        }

        /// <summary>
        /// 获取扫描数量
        /// </summary>
        [WebMethod]
        public string GetIsScanCount(string apiKey, string MstCode, string code)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetIsScanCount";
            Params oParam = new Params();
            // The master code goes in StrIn and the scanned code in StrIn2; swapping them would
            // ask the business method about the wrong entities.
            oParam.StrIn = MstCode;
            oParam.StrIn2 = code;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 扫描结束
        /// </summary>
        [WebMethod]
        public string CompleteBag(string apiKey, int logTransferDtlID, int userID, decimal sWeight, int WarehouseID)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "CompleteBag";
            Params oParam = new Params();
            oParam.IntIn = logTransferDtlID;
            oParam.IntIn2 = userID;
            // The weight keeps decimal precision in Money1, and the integer warehouse ID is
            // widened to decimal in Money2; for example, warehouse 3 is sent as 3m.
            oParam.Money1 = sWeight;
            oParam.Money2 = WarehouseID;

            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 扫描结束 【武汉需求】
        /// </summary>
        [WebMethod]
        public string CompleteWbBag(string apiKey, string bagCode)
        {
            // Only the bag code is sent; this closes a Wb bag by code rather than by transfer
            // detail ID as CompleteBag does.
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "CompleteWbBag";
            Params oParam = new Params();
            oParam.StrIn = bagCode;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 扫描结束
        /// </summary>
        [WebMethod]
        public string CompleteWbBatch(string apiKey, string batchCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "CompleteWbBatch";
            Params oParam = new Params();
            // Same flow as CompleteWbBag, but the single StrIn slot carries a batch code and the
            // method CompleteWbBatch is called.
            oParam.StrIn = batchCode;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }
        /// <summary>
        /// 重新打开包裹【武汉需求】
        /// </summary>
        [WebMethod]
        public string AgainOpenBag(string apiKey, int logTransferDtlID)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                // The key-mismatch text here differs from the message the other methods return, so
                // clients that match on the exact error text see a different string.
                return "请升级最新版，密码";
            }

            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "AgainOpenBag";
            Params oParam = new Params();
            // Only the transfer detail ID is passed; the business method gets no user ID.
            oParam.IntIn = logTransferDtlID;
            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 检查是否关闭箱号
        /// </summary>
        [WebMethod]
        public string CheckShutDownCode(string apiKey, int logTransferMstID)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "CheckShutDownCode";
            Params oParam = new Params();
            // The master transfer ID alone decides the check; the result comes back in the
            // business layer's RuesltParam.
            oParam.IntIn = logTransferMstID;

            param.Param = oParam;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                oResult = result.Result as RuesltParam;
            }
            else
            {
                oResult.ErrMsg = result.DebugMsg;
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 根据订单投递号删除协零 [武汉需求]
        /// </summary>
        [WebMethod]
        public string DeleteLogisticsTransferByDeliveryCode(string apiKey, string strJson)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                // Unlike the earlier methods, a key mismatch here returns JSON with ErrMsg, so the
                // reply shape stays the same.
                oResult.ErrMsg = "请升级最新版，密匙不正确";
                return oResult.ToJson();
            }

            // strJson is turned into a ReturnLogisticsTransfer, which is then sent as the business
            // parameter itself instead of a Params object.
            ReturnLogisticsTransfer oparam = BeyondV3.Utility.JsonHelper.JSONToObject<ReturnLogisticsTransfer>(strJson);

            // If the JSON yields null, no work is done and the default RuesltParam is returned
            // with no error text.
            if (oparam != null)
            {
                // Any OPUserID already in the JSON is overwritten by the value decrypted from
                // StrOPUserID, so the operator always comes from the encrypted field.
                oparam.OPUserID = DecryptUserID(oparam.StrOPUserID);
                // A decrypted ID below 1 is treated as not logged in; the delete is skipped and
                // nothing is logged.
                if (oparam.OPUserID < 1)
                    oResult.ErrMsg = "请登录后再操作";
                else
                {
                    DMSParam param = new DMSParam();
                    param.AssemblyName = "Beyond.Business.dll";
                    param.ClassName = "Beyond.Business.API.WareHouseApi";
                    param.MethodName = "DeleteLogisticsTransferByDeliveryCode";
                    param.Param = oparam;
                    IResult result = ExecuteBLL.Execute(param);
                    if (result.Complete == DMSComplete.Normal && result.Result != null)
                    {
                        oResult = result.Result as RuesltParam;

                        #region 出仓数量
                        WareHouseApi oTst_GetOrderFormsByLogisticsIDViewBLL = new WareHouseApi();
                        // After a successful delete, StrOut is replaced with the outbound count
                        // for this operator and warehouse, so the client can refresh its counter
                        // from the same reply.
                        oResult.StrOut = oTst_GetOrderFormsByLogisticsIDViewBLL.GetOutCount(oparam.OPUserID, oparam.WarehouseID);
                        #endregion
                    }
                    else
                    {
                        oResult.ErrMsg = result.DebugMsg;
                    }
                    // The log call runs on both success and failure and records the raw key and
                    // JSON input; it is not reached when login or JSON parsing fails.
                    m_objLog_TransportFromForAPIBLL.Insert(result, null, "DeleteLogisticsTransferByDeliveryCode", "apiKey:" + apiKey + "," + "strJson:" + strJson);
                }
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 根据订单投递号删除袋号【武汉需求】
        /// </summary>
        /// <param name="osDeliveryCode">订单投递号</param>
        [WebMethod]
        public string DeleteWbBagByDeliveryCode(string apiKey, string osDeliveryCode, string bagCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                oResult.ErrMsg = "请升级最新版，密匙不正确";
                return oResult.ToJson();
            }

            // An empty delivery code skips all work and returns the default result, with BoolOut
            // at its default and no error message.
            if (!string.IsNullOrEmpty(osDeliveryCode))
            {
                WbCommon oWbCommon = new WbCommon();

                // Checking that the record exists first lets the client tell "does not exist"
                // apart from a delete that failed.
                bool bl = oWbCommon.IsExistBagPackage(osDeliveryCode);
                if (!bl)
                {
                    oResult.ErrMsg = string.Format("{0}不存在！", osDeliveryCode);
                }
                else
                {
                    bool b = oWbCommon.DeleteWbBagByDeliveryCode(osDeliveryCode);
                    if (b)
                    {
                        oResult.BoolOut = true;
                        // After a successful delete, StrOut carries fresh package info for the
                        // bagCode the caller passed; the bag is not looked up from the delivery
                        // code.
                        oResult.StrOut = oWbCommon.GetBagPackageInfo(bagCode);
                    }
                    else
                    {
                        oResult.BoolOut = false;
                        oResult.ErrMsg = "删除失败！";
                    }
                }
            }
            return oResult.ToJson();
        }

        /// <summary>
        /// 根据袋号删除批次号[武汉需求]
        /// </summary>
        /// <param name="bagCode">袋号</param>
        /// <param name="batchCode">批次号</param>
        [WebMethod]
        public string DeleteWbBatchByBagCode(string apiKey, string bagCode, string batchCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                oResult.ErrMsg = "请升级最新版，密匙不正确";
                return oResult.ToJson();
            }

            // Both codes are required; if either is empty, the default result comes back without
            // an error message.
            if (!string.IsNullOrEmpty(bagCode) && !string.IsNullOrEmpty(batchCode))
            {
                WbCommon oWbCommon = new WbCommon();

                bool bl = oWbCommon.IsExistBatchBag(batchCode, bagCode);
                if (!bl)
                {
                    // The message shows the missing pair as batch-bag, for example "B01-G7"
                    // followed by the not-found text.
                    oResult.ErrMsg = string.Format("{0}-{1}不存在！", batchCode, bagCode);
                }
                else
                {
                    bool b = oWbCommon.DeleteWbBatchBagCode(batchCode, bagCode);
                    if (b)
                    {
                        oResult.BoolOut = true;
                        // As in DeleteWbBagByDeliveryCode, the reply carries the updated package
                        // info for the affected bag so the client can redraw it.
                        oResult.StrOut = oWbCommon.GetBagPackageInfo(bagCode);
                    }
                    else
                    {
                        oResult.BoolOut = false;
                        oResult.ErrMsg = "删除失败！";
                    }
                }
            }
            return oResult.ToJson();
        }


        /// <summary>
        /// 过车扫描
        /// </summary>
        [WebMethod]
        public string GetLogisticsTransferDtl(string apiKey, string param)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = "Beyond.Business.dll";
            dmsParam.ClassName = "Beyond.Business.API.WareHouseApi";
            dmsParam.MethodName = "GetLogisticsTransferDtl";
            // The raw param string is passed straight through as the business parameter; no Params
            // object is built.
            dmsParam.Param = param;
            IResult oIResult = ExecuteBLL.Execute(dmsParam);
            if (oIResult.Complete == DMSComplete.Normal && oIResult.Result != null)
            {
                // The business result is taken as a string and returned unchanged, so any
                // formatting of the reply is done in the business layer.
                strResult = oIResult.Result as string;
            }
            else
            {
                strResult = oIResult.DebugMsg;
            }
            // The call is logged whatever the outcome, together with the key and the raw param
            // text.
            m_objLog_TransportFromForAPIBLL.Insert(oIResult, null, "GetLogisticsTransferDtl", "apiKey:" + apiKey + "," + "param:" + param);
            return strResult;
        }

        /// <summary>
        /// 根据协单明细获取主单号
        /// </summary>
        [WebMethod]
        public string GetTransportOrderByTransferDtlID(string apiKey, string logisticsTransferDtlID)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            // The class name points to a WarehouseWFOutBLL type while the assembly stays
            // Beyond.Business.dll, so both strings must match where that type is built.
            param.ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL";
            param.MethodName = "GetTransportOrderByTransferDtlID";
            param.Param = logisticsTransferDtlID;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                // The result is expected to be a list of TransportOrderSimple, and that list is
                // serialized as a plain JSON array.
                List<TransportOrderSimple> orders = result.Result as List<TransportOrderSimple>;
                strResult = orders.ToJson();
            }
            else
            {
                strResult = result.DebugMsg;
            }
            m_objLog_TransportFromForAPIBLL.Insert(result, null, "GetTransportOrderByTransferDtlID", "apiKey:" + apiKey + "," + "logisticsTransferDtlID:" + logisticsTransferDtlID);
            return strResult;
        }

        /// <summary>
        /// Returns a bag's detail as JSON by calling WbCommon directly, without ExecuteBLL. An
        /// empty bag code gives a text message, and a null lookup result leaves the return value
        /// null.
        /// </summary>
        [WebMethod]
        public string GetWbBagInfo(string apiKey, string bagCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            if (string.IsNullOrEmpty(bagCode))
            {
                strResult = " 袋号为空！";
            }
            else
            {
                // The tuple pairs a decimal with the bag's detail rows, and the whole tuple is
                // serialized, so the client reads Item1 and Item2.
                TupleData<decimal, List<WbBagDetail>> result = new WbCommon().GetBagDetailByBagCode(bagCode);
                if (result != null)
                {
                    strResult = result.ToJson();
                }
            }
            return strResult;
        }

        /// <summary>
        /// Builds a batch summary for the client: Item1 is the batch's package count and Item2 is
        /// the batch detail rows.
        /// </summary>
        [WebMethod]
        public string GetWbBatchInfo(string apiKey, string batchCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            if (string.IsNullOrEmpty(batchCode))
            {
                strResult = " 批次号为空！";
            }
            else
            {
                List<WbBatchDetail> result = new WbCommon().GetBatchDetailByBagCode(batchCode);
                // The count comes from a second, separate WbCommon query, so Item1 and the length
                // of Item2 are computed independently and need not match.
                int bagCount = new WbCommon().GetBatchPackageNumber(batchCode);
                // The reply depends only on the detail list being non-null; a null list returns
                // null even when a count was found.
                if (result != null)
                {
                    strResult = new TupleData<int, List<WbBatchDetail>>()
                    {
                        Item1 = bagCount,
                        Item2 = result
                    }.ToJson();
                }
            }
            return strResult;
        }

        /// <summary>
        /// Same shape as GetWbBatchInfo, but Item2 lists the batch's bag packages instead of detail
        /// rows, and Item1 again holds the package count.
        /// </summary>
        [WebMethod]
        public string GetWbBatchBagPackages(string apiKey, string batchCode)
        {
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            if (string.IsNullOrEmpty(batchCode))
            {
                strResult = " 批次号为空！";
            }
            else
            {
                List<WbBatchBagPackage> result = new WbCommon().GetWbBatchBagPackages(batchCode);
                int bagCount = new WbCommon().GetBatchPackageNumber(batchCode);
                if (result != null)
                {
                    strResult = new TupleData<int, List<WbBatchBagPackage>>()
                    {
                        Item1 = bagCount,
                        Item2 = result
                    }.ToJson();
                }
            }
            return strResult;
        }

        /// <summary>
        /// 根据协单明细获取订单
        /// </summary>
        [WebMethod]
        public string GetOrderByTransferDtlID(string apiKey, int logisticsTransferDtlID)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            // The integer detail ID is passed as the whole parameter object to
            // WarehouseWFOutBLL.GetOrderByTransferDtlID.
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL",
                MethodName = "GetOrderByTransferDtlID",
                Param = logisticsTransferDtlID
            });
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                // The result is expected as a list of Tst_GetOrderFormsByLogisticsIDView rows and
                // is serialized as a JSON array.
                List<Tst_GetOrderFormsByLogisticsIDView> orders = result.Result as List<Tst_GetOrderFormsByLogisticsIDView>;
                strResult = orders.ToJson();
            }
            else
            {
                strResult = result.DebugMsg;
            }
            return strResult;
        }

        /// <summary>
        /// Fetches the same bag detail tuple as GetWbBagInfo, but goes through ExecuteBLL to
        /// WbCommon.GetBagDetailByBagCode, so a failed call returns DebugMsg instead of null.
        /// </summary>
        [WebMethod]
        public string GetBagDetailByBagCode(string apiKey, string bagCode)
        {
            RuesltParam oResult = new RuesltParam();
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密钥不正确";
            string strResult = null;
            // No empty-code check is made here, so an empty bagCode goes straight to the business
            // method.
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.WbService.WbCommon",
                MethodName = "GetBagDetailByBagCode",
                Param = bagCode
            });
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                // The expected type is the same decimal and detail-list tuple WbCommon returns in
                // GetWbBagInfo, so both endpoints give clients the same JSON shape.
                TupleData<decimal, List<WbBagDetail>> orders = result.Result as TupleData<decimal, List<WbBagDetail>>;
                strResult = orders.ToJson();
            }
            else
            {
                strResult = result.DebugMsg;
            }
            return strResult;
        }


        #region 交接单号查询邮件单 pda使用
        /// <summary>
        /// 交接单号查询邮件单
        /// </summary>
        /// <param name="carryOrderCode">交接单号</param>
        [WebMethod]
        public string GetCarryOrderList(string apiKey, string carryOrderCode)
        {
            if (apiKey != Beyond.API.ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            string strResult = null;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetCarryOrderList";
            // The carry order code is the whole parameter; the result is expected as a list of
            // strings.
            param.Param = carryOrderCode;
            IResult result = ExecuteBLL.Execute(param);
            if (result.Complete == DMSComplete.Normal && result.Result != null)
            {
                var resultList = result.Result as List<string>;
                strResult = resultList.ToJson();
            }
            else
            {
                strResult = result.DebugMsg;
            }
            // Unlike the other logged calls, this one also passes carryOrderCode as the second log
            // argument, along with the key and code in the text.
            m_objLog_TransportFromForAPIBLL.Insert(result, carryOrderCode, "GetCarryOrderList", "apiKey:" + apiKey + "," + "carryOrderCode:" + carryOrderCode);
            return strResult;
        }
        #endregion
    }
}
