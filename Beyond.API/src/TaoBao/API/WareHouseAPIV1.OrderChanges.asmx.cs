/*
 * Serves the warehouse client's web methods for transport orders, package checks, printing, counts
 * and unpacking. Each method first compares apiKey with ApiConfig.WareHouseSoftVersion. It then
 * either fills a parameter object and runs a business method named by assembly, class and method
 * strings through ExecuteBLL.Execute, or calls a business class directly. Most results go back as
 * JSON from TrJsonHelper.ToJson. User IDs that arrive as strings are turned into ints by
 * DecryptUserID, and several methods record each call through
 * m_objLog_TransportFromForAPIBLL.Insert. A rejected key gets JSON only from
 * UpdateTransportOrderApi; every other method returns the bare message text.
 */
namespace Beyond.TaoBao.API
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Services;
    using Beyond.API;
    using Beyond.Business.API;
    using Beyond.Business.TransportNew;
    using Beyond.Common;
    using Beyond.Entity.DBEntity;
    using Beyond.Entity.TransportNew;
    using Beyond.Param.Common;
    using Beyond.ViewEntity;
    using BeyondV3.Utility;
    using Hqew.DMSFrame.Entry;
    using Hqew.DMSFrame.Parameter;

    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        #region "退仓快递单跟新"

        /// <summary>
        /// Updates the transport order API.
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="transportOrderCode">The transport order code.</param>
        /// <param name="apiFlag">The API flag.</param>
        /// <param name="apiName">Name of the API.</param>
        /// <param name="isSucess">if set to <c>true</c> [is sucess].</param>
        /// <param name="errorMsg">The error MSG.</param>
        /// <param name="transportOrderFlag">The transport order flag.</param>
        /// <returns></returns>
        [WebMethod]
        public string UpdateTransportOrderApi(
            string apiKey,
            string transportOrderCode,
            int apiFlag,
            string apiName,
            bool isSucess,
            string errorMsg,
            int transportOrderFlag)
        {
            // This result object also serves as the key-failure reply, so a wrong key still
            // produces JSON with BoolOut false rather than the plain message text used by the
            // later methods.
            var retResult = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                retResult.BoolOut = false;
                retResult.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(retResult);
            }
            // The caller's report is packed into the result type as input: StrOut holds the order
            // code, StrOut2 the API name, IntOut the API flag, BoolOut the success flag, ErrMsg
            // the error text and IntOut2 the order flag. Moving a value to another slot changes
            // what the business method receives.
            var retParam = new Beyond.Param.Common.RuesltParam();
            retParam.StrOut = transportOrderCode;
            retParam.StrOut2 = apiName;
            retParam.IntOut = apiFlag;
            retParam.BoolOut = isSucess;
            retParam.ErrMsg = errorMsg;
            retParam.IntOut2 = transportOrderFlag;

            // The target is named only by strings, so a misspelt assembly, class or method name is
            // not caught when compiling and only shows up in the executor's result.
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            dp.MethodName = "UpdateTransportOrderApi";

            dp.Param = retParam;
            var ir = ExecuteBLL.Execute(dp);
            // The business method's own result is used only when execution completed and returned
            // something. Otherwise this branch sets just ErrMsg to the executor's DebugMsg, unlike
            // the image and change methods, which also set BoolOut false.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }
            else
            {
                retResult.ErrMsg = ir.DebugMsg;
            }
            // The log entry is written whichever branch ran. It is keyed by the order code and
            // holds every argument, apiKey included, flattened into one text.
            m_objLog_TransportFromForAPIBLL.Insert(ir, transportOrderCode, "UpdateTransportOrderApi", "apiKey:" + apiKey + ",transportOrderCode:" + transportOrderCode + ",apiFlag:" + apiFlag + ",apiName:" + apiName + ",isSucess:" + isSucess + ",errorMsg:" + errorMsg + ",transportOrderFlag:" + transportOrderFlag);
            return TrJsonHelper.ToJson(retResult);
        }

        #endregion

        /// <summary>
        /// 解压userid
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        private int DecryptUserID(string userID)
        {
            // The configured WareHouseSoftVersion is passed as both the second and third arguments
            // of Decrypt, and the decrypted text is converted to an int. Clients must encrypt user
            // IDs with that same value, so changing it affects both the key check and every
            // decrypted user ID.
            string returnStr = new BeyondV3.Utility.EncryptCore().Decrypt(userID, ApiConfig.WareHouseSoftVersion, ApiConfig.WareHouseSoftVersion);
            return Utils.StrToInt(returnStr);
        }

        #region "添加用户订单或取件单的物品照片（根据物流单号）"

        /// <summary>
        /// Updates the t WX_ transport from MST img.
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="deliveryCode">The delivery code.</param>
        /// <param name="imgfileName">Name of the imgfile.</param>
        /// <param name="opUserID">The op user ID.</param>
        /// <returns></returns>
        [WebMethod]
        public string UpdateTWX_TransportFromMstImg(string apiKey,
            string deliveryCode,
            string imgfileName,
            string opUserID)
        {
            // From here on, a wrong key returns the plain message text instead of JSON, so the
            // client must handle a non-JSON reply.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            var retResult = new Beyond.Param.Common.RuesltParam();
            // StrIn carries the delivery code, StrIn2 the image file name and IntIn the decrypted
            // operator ID.
            var retParam = new Beyond.Param.Common.Params();
            retParam.StrIn = deliveryCode;
            retParam.StrIn2 = imgfileName;
            retParam.IntIn = DecryptUserID(opUserID);
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportFromBLL";
            dp.MethodName = "UpdateTWX_TransportFromMstImg";

            dp.Param = retParam;
            var ir = ExecuteBLL.Execute(dp);
            // The failure branch sets BoolOut false and copies DebugMsg. The client still gets a
            // JSON failure object rather than an error from the service.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }
            else
            {
                retResult.BoolOut = false;
                retResult.ErrMsg = ir.DebugMsg;
            }
            // opUserID is logged as received, in its encrypted form, not as the decrypted int.
            m_objLog_TransportFromForAPIBLL.Insert(ir, deliveryCode, "UpdateTWX_TransportFromMstImg", "apiKey:" + apiKey + ",deliveryCode:" + deliveryCode + ",imgfileName:" + imgfileName + ",opUserID:" + opUserID);

            return TrJsonHelper.ToJson(retResult);
        }

        #endregion

        #region 入库API

        /// <summary>
        /// 根据UserId查询用户的名称
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetTrueNameByUser_ID(string apiKey, int user_ID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            string returnStr = null;
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.TaoBao.Business.dll";
            dp.ClassName = "Beyond.TaoBao.Business.Admin.Adm_UserBLL";
            dp.MethodName = "GetTrueNameByUser_ID";
            // The user ID is passed directly as the parameter object, without a Params wrapper.
            dp.Param = user_ID;
            var ir = ExecuteBLL.Execute(dp);
            // A successful name lookup is returned as JSON, while a failure returns DebugMsg as
            // plain text. The caller can only tell them apart by content.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                returnStr = TrJsonHelper.ToJson(ir.Result);
            }
            else
            {
                returnStr = ir.DebugMsg;
            }
            // No delivery or order code applies to this lookup, so the log's code argument is
            // null.
            m_objLog_TransportFromForAPIBLL.Insert(ir, null, "GetTrueNameByUser_ID", "apiKey:" + apiKey + ",user_ID:" + user_ID);
            return returnStr;
        }

        #endregion

        #region "变更物流单号"

        /// <summary>
        /// 变更物流单号
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="transportOrderCode">The transport order code.</param>
        /// <param name="interDeliveryCode">The inter delivery code.</param>
        /// <param name="opUserID">The op user ID.</param>
        /// <returns></returns>
        [WebMethod]
        public string ChangeTransportOrder(string apiKey, string transportOrderCode, string interDeliveryCode, string opUserID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            var retResult = new Beyond.Param.Common.RuesltParam();
            var retParam = new Beyond.Param.Common.Params();
            // StrIn carries the current transport order code and StrIn2 the inter delivery code
            // being assigned to it.
            retParam.StrIn = transportOrderCode;
            retParam.StrIn2 = interDeliveryCode;
            // The operator arrives encrypted and is decrypted here, the same way as in the image
            // upload.
            retParam.IntIn = DecryptUserID(opUserID);
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            dp.MethodName = "ChangeTransportOrder";

            dp.Param = retParam;
            var ir = ExecuteBLL.Execute(dp);
            // The branches mirror the image upload: a business result when one is returned,
            // otherwise BoolOut false with DebugMsg.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }
            else
            {
                retResult.BoolOut = false;
                retResult.ErrMsg = ir.DebugMsg;
            }
            // Both codes and the still-encrypted operator ID go into the log text, keyed by the
            // transport order code.
            m_objLog_TransportFromForAPIBLL.Insert(ir, transportOrderCode, "ChangeTransportOrder", "apiKey:" +
                apiKey + ",transportOrderCode:" + transportOrderCode + ",interDeliveryCode:" + interDeliveryCode + ",opUserID:" + opUserID);

            return TrJsonHelper.ToJson(retResult);
        }

        #endregion

        #region 出库API


        /// <summary>
        /// 保存ems快递单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string SaveBEXOrder(string apiKey, string orderCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            // The reply stays a plain string throughout: the key message, the result's ToString()
            // or DebugMsg. Nothing here is JSON.
            string returnStr = null;
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Lorlaria.Business.Transport.TR_TransportOrderExBLL";
            dp.MethodName = "SaveBEXOrder";
            // The order code string itself is the parameter, with no Params wrapper.
            dp.Param = orderCode;
            var ir = ExecuteBLL.Execute(dp);
            // On success, ToString() of whatever the business method returned is passed back as
            // is.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
                returnStr = ir.Result.ToString();
            else
                returnStr = ir.DebugMsg;
            m_objLog_TransportFromForAPIBLL.Insert(ir, orderCode, "SaveBEXOrder", "apiKey:" + apiKey + ",orderCode:" + orderCode);
            return returnStr;
        }

        /// <summary>
        /// 获取EMS打印信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetBEXPrintData(string apiKey, string orderCode, int userId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // If the lookup fails, this empty TransportOrderEx is what gets serialized, so the
            // client receives an object with default fields instead of an error message.
            var retResult = new TransportOrderEx();

            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Lorlaria.Business.Transport.TR_TransportOrderExBLL";
            dp.MethodName = "GetPrintData";

            dp.Param = orderCode;
            var ir = ExecuteBLL.Execute(dp);
            // A print log entry is recorded only after data came back. It uses the calling user
            // and the order's TradeOrderID.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as TransportOrderEx;
                //打印成功后记录记录
                try
                {
                    var updatelog = new Beyond.Param.Common.Params()
                    {
                        IntIn = userId,
                        LongIn = retResult.TradeOrderID.Value
                    };
                    var updateir =
                        ExecuteBLL.Execute(new DMSParam()
                        {
                            AssemblyName = "Beyond.Business.dll",
                            ClassName = "Lorlaria.Business.Transport.TR_TransportOrderExBLL",
                            MethodName = "AddBexPrintLog",
                            Param = updatelog
                        });
                }
                catch { }
            }

            #region 日志

            // DanPiaoXiaJia runs after the lookup whether or not the lookup succeeded, with the
            // same order code and user.
            new Beyond.Business.API.WarehousePrintAPIBLL().DanPiaoXiaJia(orderCode, userId);
            #endregion
            // The call log is written with the order code as key and the plain int user ID.
            m_objLog_TransportFromForAPIBLL.Insert(ir, orderCode, "GetBEXPrintData", "apiKey:" + apiKey + ",orderCode:" + orderCode + ",userId:" + userId);

            return TrJsonHelper.ToJson(retResult);
        }

        #endregion

        #region "拣货API"

        /// <summary>
        ///获入库数量
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="userId">用户编号</param>
        /// <param name="wareHouseId">站点ID</param>
        /// <returns></returns>
        [WebMethod]
        public string GetThePutinStorageCount(string apiKey, int userId, int wareHouseId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            // The business class is called directly, with no ExecuteBLL dispatch and no call log.
            // Its string is returned unchanged.
            return new TR_TransportFromBLL().GetCurrentPutInCount(userId, wareHouseId);
        }

        #endregion

        #region "合包API"

        #region 获取用户信息

        /// <summary>
        /// Gets the user information to auto complete.
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="matchStr">The match length.</param>
        /// <returns></returns>
        [WebMethod]
        public string GetUserInfoToAutoComplete(string apiKey, string matchStr)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            // matchStr is passed on unchanged, and the returned list is serialized whole.
            var list = new WarehouseInAPIBLL().GetUserInfoToAutoComplete(matchStr);
            return TrJsonHelper.ToJson(list);
        }

        #endregion

        #region 获取用户信息

        /// <summary>
        /// Gets the user DTL.
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        [WebMethod]
        public string GetUserDtl(string apiKey, int userId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            // The user ID here is a plain int and is not decrypted.
            var userDtl = new WarehouseInAPIBLL().GetUserDtl(userId);
            return TrJsonHelper.ToJson(userDtl);
        }

        #endregion

        #region "获取合包入库数量"

        /// <summary>
        /// 获取合包入库数量
        /// </summary>
        /// <param name="apiKey">The API key.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="warehouseId">The warehouse id.</param>
        /// <returns></returns>
        [WebMethod]
        public string GetMergeCount(string apiKey, int userId, int warehouseId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            // The merge count comes back as the business class's own string, not wrapped in JSON.
            return new WarehouseMergeAPIBLL().GetMergeCount(userId, warehouseId);
        }

        #endregion

        #endregion

        #region "出库计划"

        /// <summary>
        /// 获出库数量
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="userId">用户编号</param>
        /// <param name="wareHouseId">站点ID</param>
        /// <returns></returns>
        [WebMethod]
        public string GetOutCount(string apiKey, int userId, int wareHouseId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The count is returned as produced by WareHouseApi, without JSON wrapping or call
            // logging.
            return new WareHouseApi().GetOutCount(userId, wareHouseId);



        }

        #endregion

        #region "打包问题件"

        /// <summary>
        /// 获取问题件类型
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="types">问题件类型（0--所有问题件；1--打包验货问题件；2--仓储问题件；3--异常件问题件））</param>
        /// <returns></returns>
        [WebMethod]
        public string GetIssueKinds(string apiKey, int types)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // types is passed on without range checks. Documented values are 0 for all, 1 for
            // packing check, 2 for storage and 3 for exception issues.
            var retResult = new TR_TransportCheckBLL().GetConfigIssueKinds(types);
            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetPrintConfig(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The print configuration object is serialized as returned, with no parameters and no
            // logging.
            var retResult = new TR_TransportCheckBLL().GetPrintConfig();
            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 获取通用面单模板
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetCommonWaybillTemplate(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The common waybill template comes straight from the check business class and is
            // serialized.
            var retResult = new TR_TransportCheckBLL().GetCommonWaybillTemplate();
            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 获取配置表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetAppConfigSeting(string apiKey)
        {

            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The configuration table is read through the same check business class and serialized
            // unchanged.
            var retResult = new TR_TransportCheckBLL().GetAppConfigSeting();
            return TrJsonHelper.ToJson(retResult);


        }

        /// <summary>
        /// 获取理赔信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string QueryTransportClaimByDeliverCode(string apiKey, string DeliverCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The delivery code is passed as received, and the claim data is serialized even when
            // the lookup found nothing.
            var retResult = new TR_TransportCheckBLL().QueryTransportClaimByDeliverCode(DeliverCode);
            return TrJsonHelper.ToJson(retResult);
        }


        /// <summary>
        /// 获取问题件处理方式
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="types">问题件类型（0--所有问题件；1--打包验货问题件；2--仓储问题件；3--异常件问题件））</param>
        /// <returns></returns>
        [WebMethod]
        public string GetIssueRemarkTemplates(string apiKey, int types)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // This endpoint calls GetIssueKinds on the business class, while the GetIssueKinds
            // endpoint above calls GetConfigIssueKinds. They are two different lookups despite the
            // shared name.
            var retResult = new TR_TransportCheckBLL().GetIssueKinds(types);
            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 通过物流单号查询未检验物流单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code">物流单号</param>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        [WebMethod]
        public string GetTransportInfoByDeliveryCode(string apiKey, string code, string userId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The user ID arrives encrypted and must be decrypted before the lookup.
            int decryptId = DecryptUserID(userId);
            var retResult = new TR_TransportCheckBLL().GetTransportInfoByDeliveryCode(code, decryptId);
            // A missing order returns an empty string rather than serialized null, so clients test
            // for an empty reply.
            return retResult == null ? "" : TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 保存检验问题件信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="transportFormMstId"></param>
        /// <param name="jsonIssues"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string SaveCheckInfo(string apiKey, long transportFormMstId, string jsonIssues, int userId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The issue list arrives as a JSON array of Tst_Issue and is deserialized before
            // saving.
            var issues = JsonHelper.JSONToObject<List<Tst_Issue>>(jsonIssues);
            var retResult = new RuesltParam();
            // The third argument false marks this as the non-storage save. SaveCheckInfoInstorage
            // passes true, and that is the only difference between the two saves.
            retResult = new TR_TransportCheckBLL().SaveCheckInfo(transportFormMstId, issues, false);
            // After saving, an open-box check entry of type false is recorded through the public
            // web method. That method checks the key again, and its "1"/"0" result is not used
            // here.
            AddOpenBoxCheckLog(apiKey, transportFormMstId, userId, false);
            return TrJsonHelper.ToJson(retResult);
        }


        /// <summary>
        /// 保存检验问题件仓储明细
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="transportFormMstId"></param>
        /// <param name="jsonIssues"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string SaveCheckInfoInstorage(string apiKey, long transportFormMstId, string jsonIssues, int userId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var issues = JsonHelper.JSONToObject<List<Tst_Issue>>(jsonIssues);
            var retResult = new RuesltParam();
            // Storage-detail saves pass true and, unlike SaveCheckInfo, record no open-box check
            // entry.
            retResult = new TR_TransportCheckBLL().SaveCheckInfo(transportFormMstId, issues, true);
            return TrJsonHelper.ToJson(retResult);
        }


        /// <summary>
        /// 保存理赔问题件信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="userCode"></param>
        /// <param name="jsonIssues"></param>
        /// <param name="deliveryCode"></param>
        /// <param name="claimID"></param>
        /// <returns></returns>
        [WebMethod]
        public string SaveIussesForClaim(string apiKey, string userCode, string jsonIssues, string deliveryCode, int claimID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // Claim issues use the Tst_IssueForClaim shape, not Tst_Issue.
            var issues = JsonHelper.JSONToObject<List<Tst_IssueForClaim>>(jsonIssues);
            var retResult = new RuesltParam();
            // The user code, issue list, delivery code and claim ID go straight to the check
            // business class, and its result is serialized.
            retResult = new TR_TransportCheckBLL().SaveIussesForClaim(userCode, issues, deliveryCode, claimID);          
            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 获取物流单的限购码
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetPromoCode(string apiKey, string deliveryCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The limit code is read through the print business class by delivery code.
            var entity = new WarehousePrintAPIBLL().GetFromOrderLimitCode(deliveryCode);
            // A missing entity yields an empty string. Otherwise the raw FromOrderLimitCode text
            // is returned, not JSON.
            return entity == null ? "" : entity.FromOrderLimitCode;
        }
        #endregion

        #region

        /// <summary>
        /// 批量获取物流信息
        /// </summary>
        /// <param name="transportOrderCodeList">物流单列表</param>
        /// <returns>物流信息列表</returns>
        [WebMethod]
        public string GetExrepssTypeList(string apiKey, string[] transportOrderCodeList)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The array of transport order codes is passed on as one batch, and the combined
            // result is serialized.
            var retResult = new TR_TransportFromBLL().GetExrepssTypeList(transportOrderCodeList);
            return TrJsonHelper.ToJson(retResult);
        }
        #endregion

        /// <summary>
        /// Takes the same key check and order code array as GetExrepssTypeList, passes the array to
        /// TR_TransportFromBLL.GetExportJPTxtData and returns its result as JSON.
        /// </summary>
        [WebMethod]
        public string GetExportJPTxtData(string apiKey, string[] transportOrderCodeList)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var retResult = new TR_TransportFromBLL().GetExportJPTxtData(transportOrderCodeList);
            return TrJsonHelper.ToJson(retResult);
        }

        #region “”增值服务“”
        /// <summary>
        /// 完成物流单增值服务
        /// </summary>
        /// <param name="apiKey">访问密匙</param>
        /// <param name="ids">物流多个ID</param>
        /// <returns></returns>
        [WebMethod]
        public string FinishedAddedServices(string apiKey, string ids)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // ids is a "|"-separated list, and empty parts are dropped. For example, "A|5" gives
            // two parts and "A|5|1|X" gives four. "A||5" also gives two, because the empty middle
            // part is removed.
            var strs = ids.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
            // With fewer than two parts, the literal text "false" is returned and no business call
            // is made.
            if (strs.Length < 2)
            {
                return "false";
            }
            //增加了反向收件增值服务之后，默认为0
            int openboxServices = 0;
            int userId = 0;
            // Only exactly four parts read the extra fields. With three, or more than four,
            // openboxServices and userId stay 0. "A|5|1|X" gives openboxServices 1 and userId from
            // decrypting "X".
            if (strs.Length == 4)
            {
                // int.Parse throws on a non-numeric third part, and that exception is not caught
                // here.
                openboxServices = int.Parse(strs[2]);
                userId = DecryptUserID(strs[3].ToString());
            }
            // The second part is converted with Utils.StrToInt using 0 as the default argument.
            // "A|5" calls the business method with ("A", 5, 0, 0), and the returned value is sent
            // back as its ToString().
            return new WarehouseInAPIBLL().FinishedAddedServices(strs[0], Utils.StrToInt(strs[1], 0), openboxServices, userId).ToString();

        }
        #endregion

        #region 打开验货API
        /// <summary>
        /// 记录打开验货API
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="mstid">物流单id</param>
        /// <param name="userId">打开开箱人id</param>
        /// <param name="type">true是问题件入仓打开验货false问题件打包打开验货</param>
        /// <returns></returns>
        [WebMethod]
        public string AddOpenBoxCheckLog(string apiKey, long mstid, int userId, bool type)
        {
            // Timing starts before the key check. A rejected key returns before anything is
            // logged.
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            var retResult = new Beyond.Param.Common.RuesltParam();
            var retParam = new Beyond.Param.Common.Params();
            retParam.LongIn = mstid;
            retParam.IntIn = userId;
            // The boolean type travels as text in StrIn, as bool.ToString() gives it: "True" or
            // "False".
            retParam.StrIn = type.ToString();
            var result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.TransportNew.TR_TransportFromExBLL",
                MethodName = "AddOpenBoxCheckLog",
                Param = retParam
            });
            // "1" reflects only that the executor completed successfully. The result object itself
            // is not inspected.
            var results = result.Complete == DMSComplete.Success ? "1" : "0";
            
            stopwatch.Stop();
            var constringElapsedTime = stopwatch.Elapsed.TotalSeconds;
            // In the format string, placeholders {0} and {1} both receive mstid, {2} the elapsed
            // seconds and {3} the "1"/"0" outcome.
            var msg = string.Format("调用开箱查验方法Beyond.TaoBao.API.WareHouseAPIV1.AddOpenBoxCheckLog，耗时：[{2}]秒,单号主键ID：{0}，参数{1}，返回：{3}",
                mstid, mstid, constringElapsedTime.ToString(), results);
            // The timing line goes to the TRBaseBLL logger at Info level, not to the call log used
            // by other methods.
            new TRBaseBLL().Loger.Info(msg);
            return results;
        }

        #endregion

        #region 轨迹
        [WebMethod]
        public string AddTrackPoLs(string apiKey, long mstid, int userId, bool type)
        {
            string msg = string.Empty;
            var stopwatch = new Stopwatch();
            // As in AddOpenBoxCheckLog, the stopwatch covers the key check and the whole dispatch.
            stopwatch.Start();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The try block covers both the dispatch and the call log, so any exception becomes
            // the returned text instead of a service fault.
            try
            {
               var dp = new DMSParam();
                dp.AssemblyName = "Beyond.Business.dll";
                dp.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
                dp.MethodName = "AddTrackPoLs";
                // 获取客户端IP地址
                var clientIp = Context.Request.UserHostAddress;
                // Only mstid is sent to the business method.
                dp.Param = mstid;
                var ir = ExecuteBLL.Execute(dp);
                // The reply is an empty string on success. The elapsed time is logged only in that
                // case, while a failure returns DebugMsg.
                if (ir.Complete == DMSComplete.Success && ir.Result != null)
                {
                    stopwatch.Stop();
                    var constringElapsedTime = stopwatch.Elapsed.TotalSeconds;
                    var info = string.Format("调用开箱查验方法Beyond.TaoBao.API.WareHouseAPIV1.AddTrackPoLs，耗时：[{2}]秒,单号主键ID：{0}，参数{1}",
                        mstid, mstid, constringElapsedTime.ToString());
                    new TRBaseBLL().Loger.Info(info);
                }
                else
                {
                    msg = ir.DebugMsg;
                }
                // The call log has no code key and records only apiKey.
                m_objLog_TransportFromForAPIBLL.Insert(ir, null, "AddTrackPoLs", "apiKey:" + apiKey);
            }
            catch (Exception ex)
            {
                // The full exception text, including stack trace, is returned to the client as the
                // reply.
                msg = ex.ToString();
            }
            return msg;
        }
        #endregion

        #region 问题件补充描述
        /// <summary>
        /// 问题件补充描述信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="mstid"></param>
        /// <param name="userId"></param>
        /// <param name="remarks"></param>
        /// <returns></returns>
        [WebMethod]
        public string AddOpenBoxCheckProductRemakLog(string apiKey, long mstid, int userId, string remarks)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            var retResult = new Beyond.Param.Common.RuesltParam();
            // mstid goes in LongIn, userId in IntIn and the remarks in StrIn2. StrIn is left unset
            // here, unlike AddOpenBoxCheckLog, which puts the type flag there.
            var retParam = new Beyond.Param.Common.Params();
            retParam.LongIn = mstid;
            retParam.IntIn = userId;
            retParam.StrIn2 = remarks;
            var result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.TransportNew.TR_TransportFromExBLL",
                MethodName = "AddOpenBoxCheckProductRemakLog",
                Param = retParam
            });
            // "1" or "0" reflects only executor completion. No result data, timing or call log is
            // kept.
            if (result.Complete == DMSComplete.Success)
            {
                return "1";
            }
            else
                return "0";
        }
        #endregion

        #region  拆包

        /// <summary>
        /// 查询一票多件的物流信息
        /// </summary>
        /// <param name="deliveryCode">物流单号</param>
        /// <param name="apiKey">密钥</param>
        /// <param name="opUserID">用户ID</param>
        /// <returns></returns>
        [WebMethod]
        public string GetListSplitProductInfo(string apiKey,string deliveryCode, string opUserID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            // If execution fails or returns nothing, this empty result object is serialized
            // unchanged. No error text is added and no call log is written in any of the unpacking
            // methods.
            var retResult = new Beyond.Param.Common.RuesltParam();
            var retParam = new Beyond.Param.Common.Params();
            retParam.StrIn = deliveryCode;
            // The operator ID is decrypted the same way as in the other string-ID methods.
            retParam.IntIn = DecryptUserID(opUserID);
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportFromSplitBLL";
            dp.MethodName = "GetListSplitProductInfo";

            dp.Param = retParam;
            // The split product lookup is dispatched to TR_TransportFromSplitBLL by name.
            var ir = ExecuteBLL.Execute(dp);
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }

            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 异常件拆包物品名称照片
        /// </summary>
        /// <param name="deliveryCode">物流单号</param>
        /// <param name="opUserID">用户ID</param>
        /// <param name="apiKey">密钥</param>
        /// <returns></returns>
        [WebMethod]
        public string GetListSplitProductImg(string apiKey, string deliveryCode, string opUserID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            var retResult = new Beyond.Param.Common.RuesltParam();
            var retParam = new Beyond.Param.Common.Params();
            retParam.StrIn = deliveryCode;
            // The same delivery code and decrypted operator pair is used as in the product info
            // lookup, but the target is the image method.
            retParam.IntIn = DecryptUserID(opUserID);
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportFromSplitBLL";
            dp.MethodName = "GetListSplitProductImg";

            dp.Param = retParam;
            var ir = ExecuteBLL.Execute(dp);
            // On failure the client again receives the empty default result as JSON.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }

            return TrJsonHelper.ToJson(retResult);
        }

        /// <summary>
        /// 异常拆包操作
        /// </summary>
        /// <param name="orderNo">物流单号</param>
        /// <param name="exceiptionInfo">异常内容</param>
        /// <param name="opUserID">用户ID</param>
        /// <param name="apiKey">密钥</param>
        /// <returns></returns>
        [WebMethod]
        public string SumbitException(string apiKey, string orderNo, string exceiptionInfo, string opUserID)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";

            var retResult = new Beyond.Param.Common.RuesltParam();
            var retParam = new Beyond.Param.Common.Params();
            retParam.StrIn = orderNo;
            // StrIn carries the order number and StrIn2 the exception description submitted for
            // unpacking.
            retParam.StrIn2 = exceiptionInfo;
            retParam.IntIn = DecryptUserID(opUserID);
            var dp = new DMSParam();
            dp.AssemblyName = "Beyond.Business.dll";
            dp.ClassName = "Beyond.Business.TransportNew.TR_TransportFromSplitBLL";
            dp.MethodName = "SumbitException";

            dp.Param = retParam;
            var ir = ExecuteBLL.Execute(dp);
            // Only a completed call with a result replaces the default object. Otherwise the empty
            // result is returned, as in the two lookups above.
            if (ir.Complete == DMSComplete.Success && ir.Result != null)
            {
                retResult = ir.Result as Beyond.Param.Common.RuesltParam;
            }

            return TrJsonHelper.ToJson(retResult);
        }

        #endregion
    }
}
