/*
 * Exposes web methods for handheld clients at pickup points and returns ApiOutParam serialized as
 * JSON. Every method first calls CheckData. CheckData compares apiKey with
 * ApiConfig.HKPDASoftVersion and decrypts the user ID using that same apiKey as key and IV. Only
 * when both pass does a method build a DMSParam for a Beyond.Business.API.HKPDAApi method and run
 * it through ExecuteBLL.Execute. The business result replaces the reply; otherwise DebugMsg is put
 * into responseErrMsg.
 */
using Beyond.Entity.Api;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entry;
using System;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using Hqew.DMSFrame.Parameter;
using Beyond.Business.Admin;
using Beyond.Entity.DBEntity;
using Beyond.Param.Admin;


namespace Beyond.API
{
    /// <summary>
    /// HKPointPDAAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class HKPointPDAAPI : System.Web.Services.WebService
    {

        /// <summary>
        /// userID is reset to 0 first, so callers never see a stale value. responseSuccess is true
        /// only when the key matches and the decrypted ID is at least 1. For example, a correct key
        /// whose ciphertext decrypts to "0" still fails with the key message.
        /// </summary>
        private ApiOutParam CheckData(string apiKey, string strUserID, ref int userID)
        {
            userID = 0;
            ApiOutParam apiOut = new ApiOutParam();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                apiOut.responseErrMsg = "请升级最新版，密钥不正确";
            }
            else
            {
                // apiKey equals HKPDASoftVersion at this point, so client user IDs must be
                // encrypted with the configured version string; changing that value invalidates
                // them.
                userID = DecryptUserID(strUserID, apiKey);
                if (userID < 1)
                {
                    apiOut.responseErrMsg = "请升级最新版，密钥不正确";
                }
                else
                {
                    apiOut.responseSuccess = true;
                }
            }
            return apiOut;
        }

        /// <summary>
        /// 上架主接口（扫描运单上架）登记
        /// </summary>
        [WebMethod]
        public string InPackageShelves(string apiKey, string orderCode, string storeCode, string actionTime, string strUserID)
        {
            int userID = 0;
            ApiOutParam apiOut = CheckData(apiKey, strUserID, ref userID);
            if (apiOut.responseSuccess)
            {
                // actionTime is optional. If it is empty, or StrToDateTime returns
                // StaticConst.DATEBEGIN, the server's current time is used. For example, ""
                // becomes DateTime.Now.
                DateTime startTime = DateTime.Now;
                if (!string.IsNullOrEmpty(actionTime))
                    startTime = BeyondV3.Utility.Utils.StrToDateTime(actionTime);
                if (startTime == StaticConst.DATEBEGIN)
                    startTime = DateTime.Now;
                // CheckData left this true, and it must be reset: without it a failed business
                // call would serialize as success carrying DebugMsg.
                apiOut.responseSuccess = false;
                DMSParam param = new DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.HKPDAApi",
                    MethodName = "InPackageShelves",
                    Param = new Params()
                    {
                        StrIn = orderCode,
                        UserID = userID,
                        StrIn2 = storeCode,
                        TimeStart = startTime
                    }
                };
                IResult result = ExecuteBLL.Execute(param);
                if ((result.Complete == DMSComplete.Success) && (result.Result != null))
                {
                    // On success the business object replaces the reply wholesale; if Result is
                    // not an ApiOutParam, the as cast gives null and the JSON serializer receives
                    // null.
                    apiOut = result.Result as ApiOutParam;
                }
                else
                    apiOut.responseErrMsg = result.DebugMsg;
            }
            return JsonHelper.ObjectToJSON(apiOut);
        }


        /// <summary>
        /// 下架主接口（包裹下架）登记
        /// </summary>
        [WebMethod]
        public string InPackageOffShelf(string apiKey, string orderCode, string storeCode, string verCode, string actionTime, string strUserID)
        {
            int userID = 0;
            ApiOutParam apiOut = CheckData(apiKey, strUserID, ref userID);
            if (apiOut.responseSuccess)
            {
                DateTime startTime = DateTime.Now;
                if (!string.IsNullOrEmpty(actionTime))
                    startTime = BeyondV3.Utility.Utils.StrToDateTime(actionTime);
                if (startTime == StaticConst.DATEBEGIN)
                    startTime = DateTime.Now;
                apiOut.responseSuccess = false;
                DMSParam param = new DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.HKPDAApi",
                    MethodName = "InPackageOffShelf",
                    Param = new Params()
                    {
                        StrIn = orderCode + "^" + storeCode,
                        UserID = userID,
                        StrIn2 = verCode,
                        TimeStart = startTime
                    }
                };
                IResult result = ExecuteBLL.Execute(param);
                if ((result.Complete == DMSComplete.Success) && (result.Result != null))
                {
                    apiOut = result.Result as ApiOutParam;
                }
                else
                    apiOut.responseErrMsg = result.DebugMsg;
            }
            return JsonHelper.ObjectToJSON(apiOut);
        }


        [WebMethod]
        public string InGetPackageByPassword(string apiKey, string verCode, string strUserID)
        {
            int userID = 0;
            ApiOutParam apiOut = CheckData(apiKey, strUserID, ref userID);
            if (apiOut.responseSuccess)
            {
                apiOut.responseSuccess = false;
                // The validated userID is not forwarded; only the raw verCode is sent, to a
                // business method whose name differs from this web method's.
                IResult result = ExecuteBLL.Execute(new DMSParam
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.HKPDAApi",
                    MethodName = "InGetFromMentioningByCode",
                    Param = verCode
                });
                if ((result.Complete == DMSComplete.Success) && (result.Result != null))
                {
                    apiOut = result.Result as ApiOutParam;
                }
                else
                    apiOut.responseErrMsg = result.DebugMsg;
            }
            return JsonHelper.ObjectToJSON(apiOut);
        }


        /// <summary>
        /// 运单退件
        /// </summary>
        [WebMethod]
        public string InReturnGoods(string apiKey, string transportOrderCode, string strUserID)
        {
            int userID = 0;
            ApiOutParam apiOut = CheckData(apiKey, strUserID, ref userID);
            if (apiOut.responseSuccess)
            {
                // This method takes no actionTime, so the return is always stamped with the
                // server's current time.
                DateTime startTime = DateTime.Now;
                apiOut.responseSuccess = false;
                DMSParam param = new DMSParam()
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.HKPDAApi",
                    MethodName = "InReturnGoods",
                    Param = new Params()
                    {
                        StrIn = transportOrderCode,
                        UserID = userID,
                        TimeStart = startTime
                    }
                };
                IResult result = ExecuteBLL.Execute(param);
                if ((result.Complete == DMSComplete.Success) && (result.Result != null))
                {
                    apiOut = result.Result as ApiOutParam;
                }
                else
                    apiOut.responseErrMsg = result.DebugMsg;
            }
            return JsonHelper.ObjectToJSON(apiOut);
        }

        /// <summary>
        /// Not called by the web methods above, which use JsonHelper.ObjectToJSON. MaxJsonLength is
        /// raised to Int32.MaxValue so large objects are not rejected by the serializer's default
        /// limit. On failure, only the original message survives, behind a prefix; the original
        /// exception is not attached.
        /// </summary>
        public static string ObjectToJSON(object obj)
        {
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
            jsonSerializer.MaxJsonLength = Int32.MaxValue;//设置为Int类的最大值
            try
            {
                return jsonSerializer.Serialize(obj);
            }
            catch (Exception ex)
            {
                throw new Exception("JSONHelper.ObjectToJSON(): " + ex.Message);
            }
        }

        /// <summary>
        /// The same value serves as key and IV. StrToInt turns the decrypted text into the ID that
        /// CheckData tests against 1.
        /// </summary>
        private int DecryptUserID(string userID, string apiKey)
        {
            string strUserID = new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey);
            return BeyondV3.Utility.Utils.StrToInt(strUserID);
        }
    }

}
