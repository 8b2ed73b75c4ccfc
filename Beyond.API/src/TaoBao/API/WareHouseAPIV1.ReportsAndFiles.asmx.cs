/*
 * Exposes ASMX web methods that a warehouse client calls for order lookups, weight correction,
 * charging detail, picture sync, package dispatch, revocation and waybill print data. Most methods
 * first compare apiKey to ApiConfig.WareHouseSoftVersion and stop on a mismatch. Depending on the
 * method, that mismatch comes back as a bare message string or as a serialized result object with
 * the message in ErrMsg or StrOut. The remaining work is either a direct call to a business class,
 * or a DMSFrame dispatch that names an assembly, class and method as strings, packs the inputs
 * into a Params or model object, and reads back an IResult. Results go back as JSON text through
 * TrJsonHelper, and some methods also write a log row through m_objLog_TransportFromForAPIBLL.
 */
using System.Web.Services;
using System.Web.Script.Serialization;
using System;
using Beyond.Business.FMG;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Beyond.Common;
using Beyond.API;
using Newtonsoft.Json;
using QUADARIO.EntityDto;
using Beyond.TaoBao.Param;
using Beyond.Business.API;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Beyond.Param.Common.EPostJp;
using Beyond.Entity.Api;
using System.Collections.Generic;
using Beyond.Business.CommonBll;
using Beyond.Param.Charging;
using Beyond.Business.Price;
using Beyond.Business.CommonWaybill;
using Beyond.Business.TrackingNumber;
using System.Diagnostics;
using Beyond.Business;

namespace Beyond.TaoBao.API {
    /// <summary>
    /// 仓库
    /// </summary>
    public partial class WareHouseAPIV1 : System.Web.Services.WebService {

        #region 用户验证接口

        /// <summary>
        /// 获取待发货产品信息列表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetListOrderProductInfo(string apiKey, string deliveryCode, string opUserID) {
            // Any apiKey other than ApiConfig.WareHouseSoftVersion gets this plain-text message
            // instead of JSON, so callers must check for it before parsing the reply.
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            // Starts as an empty result, so a failed dispatch or a null Result still serializes to
            // an empty object rather than to null.
            Beyond.Param.Common.RuesltParam rsparam = new Beyond.Param.Common.RuesltParam();
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            // opUserID arrives as a string and is turned into the numeric operator id by
            // DecryptUserID before it travels in IntIn.
            param.IntIn = DecryptUserID(opUserID);
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.TransportNew.TR_TransportFromSplitBLL";
            p.MethodName = "GetListOrderProductInfo";
            p.Param = param;
            // Execute runs the method named by ClassName and MethodName in the named assembly. Its
            // Result is used only when Complete is Success and Result is non-null; otherwise the
            // empty rsparam created above is what gets serialized.
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                rsparam = result.Result as Beyond.Param.Common.RuesltParam;
            }

            return TrJsonHelper.ToJson(rsparam);
        }

        #endregion

        #region 获取图片服务器对象

        /// <summary>
        /// 获取图片服务器对象
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetFileServerInfo(string apiKey, int FS_ID) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            // A null lookup yields an empty string, not JSON, so the caller must treat empty
            // output as not found.
            Beyond.Entity.DBEntity.FMG_FileServer fileServer = new FMG_FileServerBLL().GetFileServerInfo(FS_ID);
            if (fileServer == null) {
                return string.Empty;
            }
            return TrJsonHelper.ToJson(fileServer);
        }


        #endregion

        #region 添加图片信息

        /// <summary>
        /// 添加图片信息
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string InsertFileInfo(string apiKey, string param) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            // param carries one FMG_FileInfo as JSON; it is deserialized here and handed straight
            // to InsertFileInfo.
            FMG_FileInfo fileInfoList = JsonHelper.JSONToObject<FMG_FileInfo>(param);
            Beyond.Param.Common.RuesltParam rparam = new FMG_FileInfoBLL().InsertFileInfo(fileInfoList);
            if (rparam == null) {
                return string.Empty;
            }
            return TrJsonHelper.ToJson(rparam);
        }

        #endregion

        #region 获取需下载的图片列表
        /// <summary>
        /// 获取需下载的图片列表
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetSynPictureList(string apiKey, int Top) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            // Top is passed through to GetSynPictureList unchanged. A null list and an empty list
            // both come back as an empty string, so the caller sees the same reply in either case.
            List<FMG_SynPicture> synPictureList = new FMG_SynPictureBLL().GetSynPictureList(Top);
            if (synPictureList == null || synPictureList.Count == 0) {
                return string.Empty;
            }
            return TrJsonHelper.ToJson(synPictureList);
        }

        #endregion

        #region 下载成功后修改图片下载状态
        /// <summary>
        /// 下载成功后修改图片下载状态
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string UpdateSynPictureStatusByID(string apiKey, int ID) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            // Updates the picture row identified by ID once the client reports a finished
            // download; a null result from the business layer becomes an empty string.
            Beyond.Param.Common.RuesltParam rparam = new FMG_SynPictureBLL().UpdateSynPictureStatusByID(ID);
            if (rparam == null) {
                return string.Empty;
            }
            return TrJsonHelper.ToJson(rparam);
        }

        #endregion

        #region 是否可以预录入

        /// <summary>
        /// 是否可以预录入
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string HasPreEntry(string apiKey, string param) {

            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            // An empty or null param is rejected with a plain message before any dispatch takes
            // place.
            if (string.IsNullOrEmpty(param)) {
                return "参数不能为空";
            }
            string returnVal = null;

            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            // Uses the class-level assemblyName instead of the literal assembly name the other
            // dispatches set, and passes the raw param string through unparsed.
            p.AssemblyName = assemblyName;
            p.ClassName = "Beyond.Business.API.WarehouseInAPIBLL";
            p.MethodName = "HasPreEntry";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult obj = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);

            if (obj.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && obj.Result != null) {
                // The business result is cast to bool, so a true result is sent as the JSON of the
                // string "True". On failure, returnVal stays null and the web method returns null.
                returnVal = TrJsonHelper.ToJson(((bool)(obj.Result)).ToString());
            }
            // The call is logged whether or not the dispatch succeeded, with the key and the raw
            // param in the description.
            m_objLog_TransportFromForAPIBLL.Insert(obj, null, "HasPreEntry", "apiKey:" + apiKey + ",param:" + param);

            return returnVal;

        }

        #endregion

        #region 判断国内快递单号是否占用

        /// <summary>
        /// 判断国内快递单号是否占用
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string ExistsDomesticDeliveryCode(string apiKey, string code) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code)) {
                return "参数不能为空";
            }

            // Calls the business class directly with no dispatch. The flag is serialized from its
            // ToString text, "True" or "False".
            bool flag = new WarehouseInAPIBLL().ExistsDomesticDeliveryCode(code);
            string strJson = TrJsonHelper.ToJson(flag.ToString());
            return strJson;
        }

        #endregion

        #region 判断转单号是否占用

        /// <summary>
        /// 判断转单号是否占用
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string ExistsTransportOrderCode(string apiKey, string code) {

            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(code)) {
                return "参数不能为空";
            }

            // Same shape as ExistsDomesticDeliveryCode, but it checks the transfer order code.
            bool flag = new WarehouseInAPIBLL().ExistsTransportOrderCode(code);
            string strJson = TrJsonHelper.ToJson(flag.ToString());
            return strJson;
        }

        #endregion

        #region 获取订单重量信息

        /// <summary>
        /// 获取订单重量信息
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetWeight(string apiKey, string code) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            Beyond.Param.Common.RuesltParam rsparam = new Beyond.Param.Common.RuesltParam();
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();

            // Only StrIn is set; the order code is the sole input to GetWeight.
            param.StrIn = code;
            
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            p.MethodName = "GetWeight";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                rsparam = result.Result as Beyond.Param.Common.RuesltParam;
            }
            return TrJsonHelper.ToJson(rsparam);
        }

        #endregion

        #region 修正订单重量信息

        /// <summary>
        /// 修正订单重量信息
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string ResetWeight(string apiKey, string code, decimal weight, string opUserID) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            Beyond.Param.Common.RuesltParam rsparam = new Beyond.Param.Common.RuesltParam();
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = code;
            // Money1, a decimal slot, carries the corrected weight, while the decrypted operator
            // id goes in IntIn.
            param.Money1 = weight;
            param.IntIn = DecryptUserID(opUserID);
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            p.MethodName = "ResetWeight";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                rsparam = result.Result as Beyond.Param.Common.RuesltParam;
            }
            return TrJsonHelper.ToJson(rsparam);
        }

        #endregion

        #region 修正订单重量信息,支持磅磅

        /// <summary>
        /// 修正订单重量信息
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string ResetWeightClone(string apiKey, string code, decimal weight, string opUserID, int WeightUnit) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            Beyond.Param.Common.RuesltParam rsparam = new Beyond.Param.Common.RuesltParam();
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = code;
            // Same as ResetWeight plus one field: WeightUnit travels unchanged in IntIn2 to the
            // separate ResetWeightClone business method.
            param.IntIn2 = WeightUnit;
            param.Money1 = weight;
            param.IntIn = DecryptUserID(opUserID);
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.TransportNew.TR_TransportOrderBLL";
            p.MethodName = "ResetWeightClone";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                rsparam = result.Result as Beyond.Param.Common.RuesltParam;
            }
            return TrJsonHelper.ToJson(rsparam);
        }

        #endregion

        #region 获取订单费用明细

        /// <summary>
        /// 获取订单费用明细
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string PackingChargingResultThree(string apiKey, string OrderCode, string Type) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            PriceFreightResultClone pfr = new PriceFreightResultClone();
            ChargingParam cp = new ChargingParam();
            cp.OrderCode = OrderCode;
            // Charging is computed as of the current server time, with an empty province,
            // hasRecordLog false, and zero pay and card type ids.
            cp.ChargingTime = DateTime.Now;
            cp.ProvinceName = string.Empty;
            cp.hasRecordLog = false;
            cp.PayID = 0;
            cp.CardTypeID = 0;
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.Charging.PRI_ChargingBLL";
            p.MethodName = "PackingChargingResultThree";
            p.Param = cp;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            // If the dispatch fails, an empty ResponseCharging is serialized, so a failure reaches
            // the client as an empty object.
            ResponseCharging returnResult = new ResponseCharging();
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                returnResult = result.Result as ResponseCharging;
            }
            return TrJsonHelper.ToJson(returnResult);
        }

        #endregion

        #region 获取发货根据快递单号获取提示内容

        /// <summary>
        /// 获取发货根据快递单号获取提示内容
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetCustomPromptByDeliveryCode(string apiKey, string code, string actionName) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }
            // The business string is returned as-is, without JSON serialization, unlike most other
            // methods here.
            return new WarehouseInAPIBLL().GetCustomPromptByDeliveryCode(code, actionName);
        }

        #endregion

        #region 获取发货根据客户单号获取提示内容

        /// <summary>
        /// 获取发货根据客户单号获取提示内容
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetCustomPromptByUserCode(string apiKey, string code, string actionName) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密匙不正确";
            }

            // Same as GetCustomPromptByDeliveryCode, but the code is looked up as a customer order
            // code.
            return new WarehouseInAPIBLL().GetCustomPromptByUserCode(code, actionName);
        }

        #endregion

        #region 结单撤销

        /// <summary>
        /// 撤销操作
        /// </summary>
        /// <param name="code">转单号</param>
        /// <param name="userID">操作用户编号</param>
        /// <returns></returns>
        [WebMethod]
        public string RevocationOrder(string apiKey, string code, int userID) {
            // Created before the key check so the failure branch below has an object to fill.
            Beyond.Param.Common.RuesltParam rpm = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = code;
            // userID arrives as a plain int here, unlike the encrypted opUserID that other methods
            // decrypt.
            param.UserID = userID;
            string resultReturnJson = null;
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Lorlaria.Business.API.WarehouseWFOutBLL";
            p.MethodName = "RevocationOrder";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                rpm = result.Result as Beyond.Param.Common.RuesltParam;
                resultReturnJson = TrJsonHelper.ToJson(rpm);
            } else {
                // On dispatch failure, the reply follows the code|||message form also used by
                // ExistTst_LogisticsTransfer: a fixed key, three pipes, then display text.
                rpm.BoolOut = false;
                rpm.StrOut = "systemFrameworkError|||系统框架出错，请联系管理员！";
                resultReturnJson = TrJsonHelper.ToJson(rpm);
            }
            // The log line appends rpm.StrOut, so the business outcome or the framework error text
            // is recorded alongside the code.
            m_objLog_TransportFromForAPIBLL.Insert(result, code, "RevocationOrder", "apiKey:" + apiKey + ",code:" + code + "," + rpm.StrOut + "");
            return resultReturnJson;
        }
        #endregion

        #region 获取仓库列表

        /// <summary>
        /// 获取仓库列表
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetWarehouseList(string apiKey) {
            Beyond.Param.Common.RuesltParam rpm = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            string resultReturnJson = "";
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.Transport.Tst_VirtualAddressBLL";
            p.MethodName = "GetWarehouseList";
            // The constant "1" is the only input passed to GetWarehouseList. The result object is
            // serialized whatever its type, and a failure returns an empty string rather than
            // JSON.
            p.Param = "1";
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                resultReturnJson = TrJsonHelper.ToJson(result.Result);
            }
            return resultReturnJson;
        }

        #endregion

        #region 获取待打印/取消自提：待打印/已取消
        /// <summary>
        /// Dispatches to WarehouseWFPrintOperationBLL with the same constant "1". The result is
        /// serialized as it comes, and a failure yields an empty string.
        /// </summary>
        [WebMethod]
        public string GetSelfList(string apiKey) {
            Beyond.Param.Common.RuesltParam rpm = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            string resultReturnJson = "";
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.API.WarehouseWFPrintOperationBLL";
            p.MethodName = "GetSelfList";
            p.Param = "1";
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                resultReturnJson = TrJsonHelper.ToJson(result.Result);
            }
            return resultReturnJson;
        }
        #endregion
        #region 获取待打印/取消自提：待打印/已取消
        /// <summary>
        /// Differs from GetSelfList only in the business method it names; the input and the failure
        /// handling are identical.
        /// </summary>
        [WebMethod]
        public string GetSelfListByStatusFlag(string apiKey) {
            Beyond.Param.Common.RuesltParam rpm = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            string resultReturnJson = "";
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.API.WarehouseWFPrintOperationBLL";
            p.MethodName = "GetSelfListByStatusFlag";
            p.Param = "1";
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                resultReturnJson = TrJsonHelper.ToJson(result.Result);
            }
            return resultReturnJson;
        }
        #endregion
        #region 获取单条记录：根据订单自提点商品和业务员信息

        [WebMethod]
        public string GetSelfDetailList(string apiKey, string selfID) {
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            // The id travels in StrIn2, not StrIn, so the business method reads it from that slot.
            param.StrIn2 = selfID;
            string resultReturnJson = "";
            Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
            p.AssemblyName = "Beyond.Business.dll";
            p.ClassName = "Beyond.Business.API.WarehouseWFPrintOperationBLL";
            p.MethodName = "GetSelfDetailList";
            p.Param = param;
            Hqew.DMSFrame.Parameter.IResult result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null) {
                resultReturnJson = TrJsonHelper.ToJson(result.Result);
            }
            return resultReturnJson;
        }
        #endregion
        #region 根据货柜自编号生成进出口申报数据单
        /// <summary>
        /// 根据货柜自编号生成进出口申报数据单
        /// </summary>
        /// <param name="containerNumber">货柜自编号</param>
        /// <param name="wareHouseId">当前仓库号</param>
        /// <returns></returns>
        [WebMethod]
        public string GetEbayInfo(string apiKey, string containerNumber, int wareHouseId, int userId) {
            // Start and end are logged with the server time, so the duration of the call can be
            // read from the log.
            Beyond.Common.Logs.Logger.Info("执行WareHouseAPIV1.asmx----GetEbayInfo开始 " + DateTime.Now);
            string returnStr = "";
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            // Direct call, not a dispatch. If BoolOut is true and StrOut is empty, the reply is
            // "". Otherwise StrOut is returned: BoolOut false with StrOut "x" returns "x", and
            // BoolOut false with an empty StrOut also comes back as "".
            Beyond.Param.Common.ResultParam resultParam = new Beyond.Business.TransportNew.TR_EbayBLL().CreateOutLogisticsTransfer(containerNumber, userId, wareHouseId);
            if (resultParam.BoolOut && resultParam.StrOut == "") {
                returnStr = "";
            } else {
                returnStr = resultParam.StrOut;
            }
            Beyond.Common.Logs.Logger.Info("执行WareHouseAPIV1.asmx----GetEbayInfo结束 " + DateTime.Now);
            return returnStr;
        }
        #endregion
        #region 判断TST_LogisticsTransfer表中是否存在此货柜自编号

        /// <summary>
        /// 判断TST_LogisticsTransfer表中是否存在此货柜自编号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string ExistTst_LogisticsTransfer(string apiKey, string containerNumber) {
            string returnStr = "";
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                return "请升级最新版，密钥不正确";
            }
            // A non-null master row for this container number produces the code|||message
            // duplicate error. An empty string means no row was found.
            Beyond.Entity.DBEntity.Tst_LogisticsTransferMst tlt = new Beyond.Business.Transport.Tst_LogisticsTransferMstBLL().GetEntityInfo(containerNumber);
            if (tlt != null) {
                returnStr = "ThisLargeOutOStorageAdd|||此大包裹号已出库，不能重复添加！";
            }
            return returnStr;
        }

        #endregion

        #region 邮政打包出仓
        /// <summary>
        /// 邮政打包出仓
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string SetLogisticsTransferByDeliveryCodeAllChange(string apiKey, string strJson) {

            // Unlike the plain-text early returns above, this method reports a bad key or empty
            // input inside the serialized RuesltParam's ErrMsg, so callers always get JSON.
            Beyond.Param.Common.RuesltParam rparam = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                rparam.ErrMsg = "请升级最新版，密匙不正确";
            } else if (string.IsNullOrEmpty(strJson)) {
                rparam.ErrMsg = "参数不能为空";
            } else {
                TransportFromOutWHParam model = JsonHelper.JSONToObject<TransportFromOutWHParam>(strJson);
                // If deserialization gives null, nothing is dispatched or logged, and an empty
                // RuesltParam is returned.
                if (model != null) {
                    Hqew.DMSFrame.Parameter.DMSParam p = new Hqew.DMSFrame.Parameter.DMSParam();
                    p.AssemblyName = "Beyond.Business.dll";
                    p.ClassName = "Beyond.Business.API.WareHouseApiEx";
                    p.MethodName = "SetLogisticsTransferByDeliveryCodeAllChange";
                    p.Param = model;
                    Hqew.DMSFrame.Parameter.IResult objResult = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(p);
                    if (objResult.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && objResult.Result != null) {
                        rparam = objResult.Result as Beyond.Param.Common.RuesltParam;
                    } else {
                        // On framework failure, the dispatcher's DebugMsg is passed back to the
                        // client as ErrMsg.
                        rparam.ErrMsg = objResult.DebugMsg;
                    }
                    // Logged under the name SetLogisticsTransferByDeliveryCodeAll, so log searches
                    // must use that name rather than this method's name.
                    m_objLog_TransportFromForAPIBLL.Insert(objResult, null, "SetLogisticsTransferByDeliveryCodeAll", "apiKey:" + apiKey + ",strJson:" + strJson);
                }
            }
            return TrJsonHelper.ToJson(rparam);
        }
        #endregion

        #region 大包裹出货出仓
        /// <summary>
        /// 大包裹出货出仓
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string CloseLogisticsTransferMstChange(string apiKey, string strJson) {
            Beyond.Param.Common.RuesltParam rparam = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                rparam.ErrMsg = "请升级最新版，密匙不正确";
            } else if (string.IsNullOrEmpty(strJson)) {
                rparam.ErrMsg = "参数不能为空";
            } else {
                ReturnLogisticsTransfer model = JsonHelper.JSONToObject<ReturnLogisticsTransfer>(strJson);
                if (model != null) {
                    // The operator id is decrypted from the model's StrOPUserID and written into
                    // OPUserID before dispatch. A decrypted value below 1, such as 0, stops here
                    // with the login message.
                    model.OPUserID = DecryptUserID(model.StrOPUserID);
                    if (model.OPUserID < 1) {
                        rparam.ErrMsg = "请登录后再操作";
                    } else {
                        Hqew.DMSFrame.Parameter.IResult objResult = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam() {
                            AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.WareHouseApiEx", MethodName = "CloseLogisticsTransferMstChange", Param = model
                        });
                        if (objResult.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && objResult.Result != null) {
                            rparam = objResult.Result as Beyond.Param.Common.RuesltParam;
                            // Any StrOut the business method set is replaced with the value
                            // GetOutCount returns for this operator and warehouse.
                            rparam.StrOut = new WareHouseApi().GetOutCount(model.OPUserID, model.WarehouseID);
                        } else {
                            rparam.ErrMsg = objResult.DebugMsg;
                        }
                    }
                }
            }
            return TrJsonHelper.ToJson(rparam);
        }
        #endregion

        #region 获取快递运单号
        /// <summary>
        /// 获取快递运单号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetReportData(string apiKey, string inputNumber, int userId, bool isReprintPrompt, bool isGetReprintData, bool getNewNumber = false, string expressCompanyCode = "") {
            CommonPrintParam result = new CommonPrintParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                WaybillClient client = new WaybillClient();
                // Arguments reach WaybillClient in a different order from this method's signature:
                // getNewNumber and expressCompanyCode come before the two reprint flags.
                result = client.GetReportData(inputNumber, userId, getNewNumber, expressCompanyCode, isReprintPrompt, isGetReprintData);
            }
            return TrJsonHelper.ToJson(result);
        }

        [WebMethod]
        public string GetReportDataPelviRix(string apiKey, string inputNumber, int userId) {
            CommonPrintParam result = new CommonPrintParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                WaybillClient client = new WaybillClient();
                // Uses the longer GetReportData overload with a null part list, no new number, an
                // empty express company and both reprint flags false. The eighth argument, false
                // in GetMultipartReportData, is true here.
                result = client.GetReportData(inputNumber, userId, null, false, "", false, false, true);
            }
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 获取快递运单号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetMultipartReportData(string apiKey, string inputNumber, int userId, string multipartPrintParam, bool isReprintPrompt,
            bool isGetReprintData, bool getNewNumber = false, string expressCompanyCode = "", int printType = 0, bool IsReprintOrder = false) {
            CommonPrintParam result = new CommonPrintParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                // Two track log entries bracket the fetch under the TimeConsumePrint suffix, and
                // the second one also receives the stopwatch started below.
                LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo { Method = "GetMultipartReportData", Context = "获取打单数据开始", OrderNo = inputNumber, Suffix = "TimeConsumePrint" });
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // The caller's IP address is read from the request and handed to the waybill
                // client with the print request.
                string clientIP = Context.Request.UserHostAddress;
                // multipartPrintParam is expected to be a JSON array of MultipartPrintParam
                // entries.
                List<MultipartPrintParam> multipartPrintList = TrJsonHelper.ToModel<List<MultipartPrintParam>>(multipartPrintParam);
                WaybillClient client = new WaybillClient();
                result = client.GetReportData(inputNumber, userId, multipartPrintList,getNewNumber, expressCompanyCode, isReprintPrompt, isGetReprintData, false, clientIP, printType, IsReprintOrder);
                LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo { Method = "GetMultipartReportData", Context = "获取数据", OrderNo = inputNumber, Suffix = "TimeConsumePrint" }, sw);
            }
            return TrJsonHelper.ToJson(result);
        }

        [WebMethod]
        public string GetPelviRixPrintReportData(string apiKey, string inputNumber, int userId) {
            // Replies with a serialized RuesltParam rather than the CommonPrintParam used by the
            // other print methods.
            Beyond.Param.Common.RuesltParam result = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                string clientIP = Context.Request.UserHostAddress;

                result = new PelviRixPrint().GetPrintData(inputNumber);

            }
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 获取快递运单号 套打
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetContinuousReportData(string apiKey, string inputNumber, int userId, string multipartPrintParam) {
            // The stopwatch starts before the key check and the elapsed milliseconds are logged in
            // both branches, so rejected calls are timed too.
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            CommonPrintParam result = new CommonPrintParam();



            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                List<MultipartPrintParam> multipartPrintList = TrJsonHelper.ToModel<List<MultipartPrintParam>>(multipartPrintParam);
                // Uses the WaybillClient from the CommonWaybillContinuous namespace, a different
                // class from the one the other print methods use, and passes only the number, the
                // user and the part list.
                Lorlaria.Business.CommonWaybillContinuous.WaybillClient client = new Lorlaria.Business.CommonWaybillContinuous.WaybillClient();
                result = client.GetReportData(inputNumber, userId, multipartPrintList);
            }
            sw.Stop();
            LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo { Method = "通用打单-套打-临时用缩减版 ", Context = "获取数据耗时：" + sw.ElapsedMilliseconds, Remake = "GetContinuousReportData", Suffix = "TimeConsumePrint" });

            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 获取快递运单号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetPrintReportData(string apiKey, string reportType, string inputNumber, int userId) {
            EPostJpParam result = new EPostJpParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.ErrMsg = "请升级最新版，密匙不正确";
            } else {
                PrintReport bll = new PrintReport();
                // Only the report type "EPOSTJP" is handled. Any other value returns the empty
                // EPostJpParam created above, with no ErrMsg set.
                if (reportType == "EPOSTJP") {
                    result = bll.GetJpPostExcel(inputNumber);
                }
            }
            return TrJsonHelper.ToJson(result);
        }
        #endregion
        #region 获取物流公司
        [WebMethod]
        public string GetLogisticsCompany(string apiKey) {
            // Loads the logistics company list with the argument 1 and serializes whatever comes
            // back.
            var result = new Beyond.Business.SystemBase.Sys_LogisticsCompanyBLL().GetLogisticsCompanyList(1);
            return TrJsonHelper.ToJson(result);
        }
        #endregion 获取物流公司
        #region 修改订单运单、原运编号

        /// <summary>
        /// 修改订单运单、原运编号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string UpdatePrintInfo(string apiKey, long orderId, int userId, string expressCode, string waybillCode, string originalCode, int waybillType, string clearanceNumber) {
            // A key mismatch is reported inside the JSON result with BoolOut false. Otherwise the
            // outcome of the update is carried by BoolOut alone, and StrOut is left unset.
            Beyond.Param.Common.ResultParam result = new Beyond.Param.Common.ResultParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.BoolOut = false;
                result.StrOut = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result);
            }
            // The two trailing arguments, an empty string and false, are fixed values this
            // endpoint always supplies.
            result.BoolOut = new Beyond.Business.TransportNew.TR_TransportOrderBLL().UpdatePrintInfo(orderId, userId, expressCode, waybillCode, originalCode, waybillType, clearanceNumber,"",false);

            return TrJsonHelper.ToJson(result);
        }

        #endregion


        /// <summary>
        /// 获取天际航运跟踪号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetTrackingNumber(string apiKey, int number, int userId) {
            ResultParam result = new ResultParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion) {
                result.BoolOut = false;
                result.StrOut = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result);
            }
            try {
                // Nothing returned by GetTrackingNumber is kept, so the reply only says whether
                // the constructor and the call completed without throwing.
                new TjhyTrackingNumber(number, userId).GetTrackingNumber();
                result.BoolOut = true;
                return TrJsonHelper.ToJson(result);
            } catch (Exception ex) {
                // Any exception becomes BoolOut false with its message in StrOut, so the exception
                // is turned into a JSON reply instead of propagating out of the web method.
                result.BoolOut = false;
                result.StrOut = ex.Message;
                return TrJsonHelper.ToJson(result);
            }
        }
    }
}
