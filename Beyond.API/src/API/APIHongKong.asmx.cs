/*
 * Exposes web methods for handheld scanner clients. AdminLoginAPI checks the credentials and
 * returns JSON whose UserID field is encrypted with UserIdKey. The other scan methods take that
 * ciphertext back as userID and decrypt it with the same constant. Each scan method first compares
 * apiKey to a fixed literal, then packs its inputs into Params and names a
 * Beyond.Business.API.PDAApi method by string for ExecuteBLL.Execute. It returns either the
 * business layer's string result or its DebugMsg. The class keeps no per-request state; the only
 * shared value is the key constant.
 */
using Beyond.Business.API;
using Beyond.Entity.Api;
using Beyond.Param.Admin;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using System.Web;
using System.Web.Services;
using Beyond.Business.Common;

namespace Beyond.API
{
    /// <summary>
    /// HKPDAAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class HKPDAAPI : System.Web.Services.WebService
    {
        /// <summary>
        /// Used as both key and IV for EncryptCore, in AdminLoginAPI to encrypt and in every scan
        /// method to decrypt, so changing it makes user IDs already held by clients fail to decrypt
        /// until they log in again.
        /// </summary>
        private const string UserIdKey = "USER_ID_KEY_PLACEHOLDER";

        /// <summary>
        /// Returns fixed text with no key check or business call, so it only shows the service is
        /// reachable.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        /// <summary>
        /// 添加/修改仓库
        /// </summary>
        [WebMethod]
        public string ChangeWarehouseAPI(string deliveryCode, string storeCode, string apiKey, string userID, int hasOnShelf)
        {

            // A mismatched key returns the upgrade message as the response string itself, before
            // any decryption or business call; callers must compare the text to tell it from a
            // business result.
            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";

            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            // userID is the encrypted UserID from AdminLoginAPI; it is decrypted and converted
            // with StrToInt. Any exception from Decrypt is not caught here, unlike in ChangeOrder.
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            // The business method interprets hasOnShelf; this method passes it through unchanged
            // as IntIn.
            param.IntIn = hasOnShelf;
            // The target class and method are named by strings, so renaming ChangeWarehouseHKAPI
            // in the business assembly is not caught at compile time and only shows up when this
            // call runs.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "ChangeWarehouseHKAPI", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            // Both checks are needed: a successful call with a null Result falls to the else
            // branch and returns DebugMsg instead of an empty string.
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                // If Result is not a string, the as cast yields null and the web method returns
                // null.
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        /// <summary>
        /// 自动下架 API
        /// </summary>
        /// <param name="deliveryCode">面单号</param>
        /// <param name="storeCode">商家代码</param>
        /// <param name="apiKey">密匙</param>
        /// <param name="userID">用户号</param>
        [WebMethod]
        public string OffShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {

            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";

            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            // The same pattern as ChangeWarehouseAPI, but with no IntIn, and dispatched to
            // OffShelf.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "OffShelf", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        /// <summary>
        /// 路由下架（兼）扫描
        /// </summary>
        /// <param name="transportOrderCode">运单号</param>
        /// <param name="deliveryCode">托寄物/条码</param>
        /// <param name="apiKey">密匙</param>
        /// <param name="userID">用户号</param>
        [WebMethod]
        public string TransportFromOffShelfandCheckAPI(string transportOrderCode, string deliveryCode, string apiKey, string userID)
        {

            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";
            Params param = new Params();
            // Here the waybill number goes in StrIn and the item barcode in StrIn2, whereas the
            // other methods put deliveryCode in StrIn.
            param.StrIn = transportOrderCode;
            param.StrIn2 = deliveryCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            // The business method name matches this web method's name.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "TransportFromOffShelfandCheckAPI", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        /// <summary>
        /// 省际下架（兼）扫描
        /// </summary>
        /// <param name="transportOrderCode">运单号</param>
        /// <param name="deliveryCode">托寄物/条码</param>
        /// <param name="apiKey">密匙</param>
        /// <param name="userID">用户号</param>
        [WebMethod]
        public string OffShelfandCheckAPI(string transportOrderCode, string deliveryCode, string apiKey, string userID)
        {
            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";

            Params param = new Params();
            param.StrIn = transportOrderCode;
            param.StrIn2 = deliveryCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            // The business call is the same as in TransportFromOffShelfandCheckAPI except for the
            // method name.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "OffShelfandCheckAPI", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        /// <summary>
        /// 到付校验
        /// </summary>
        /// <param name="transportOrderCode">运单号</param>
        /// <param name="apiKey">密匙</param>
        [WebMethod]
        public string CheckPayFlagAPI(string transportOrderCode, string apiKey)
        {
            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";

            // Param is the raw waybill string rather than a Params object, and no user ID is
            // decrypted, so this check needs only the key.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "CheckPayFlag", Param = transportOrderCode };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        /// <summary>
        /// 改单（扫描 除云盘）
        /// </summary>
        [WebMethod]
        public string ChangeOrder(string deliveryCode, string exOrderCode, string apiKey, string userID)
        {
            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";
            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = exOrderCode;
            // Only the decryption is guarded, and any failure there returns the same message as a
            // wrong apiKey, so the client sees one error for both cases.
            try
            {
                param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            }
            catch
            {
                return "请升级最新版，密匙不正确";
            }
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "ChangeOrder", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }

        #region 登录接口
        [WebMethod]
        public string AdminLoginAPI(string userName, string passWord, string ip)
        {
            // Same constant the scan methods decrypt with, so the UserID issued below round-trips
            // through them.
            string key = UserIdKey;
            LoginParam loginParam = new LoginParam();
            loginParam.UserName = userName;
            // The password reaches Login as its MD5Helper.MD5 digest, not as the text the client
            // sent.
            loginParam.Password = MD5Helper.MD5(passWord);
            loginParam.Ip = ip;
            DMSParam dmsParam = new DMSParam { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.Admin.Adm_UserBLL", MethodName = "Login", Param = loginParam };
            IResult iResutl = ExecuteBLL.Execute(dmsParam);
            // DebugMsg is used only when the call itself fails; a successful call can still yield
            // no user.
            if (iResutl.Complete == DMSComplete.Success)
            {
                // A direct cast, so a non-null Result of another type throws instead of falling
                // into the null branch.
                Beyond.Entity.DBEntity.Adm_User user = (Beyond.Entity.DBEntity.Adm_User)iResutl.Result;
                if (user == null)
                {
                    // Failure replies keep the success shape with zeroed IDs, so clients detect
                    // failure by a non-empty ErrMsg.
                    return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"ErrMsg\":\"用户不存在或者密码错误\"}";
                }
                else
                {
                    // Only UserID is encrypted. OrgID, TrueName, VWarehouseID and JobNumber are
                    // concatenated into the JSON as they are, with no escaping.
                    return "{\"UserID\":\"" + new BeyondV3.Utility.EncryptCore().Encrypt(user.UserID.ToString(), key, key) + "\",\"OrgID\":\"" + user.OrgID + "\",\"TrueName\":\"" + user.TrueName + "\",\"WarehouseID\":\"" + user.VWarehouseID + "\",\"jobNumber\":\"" + user.JobNumber + "\",\"ErrMsg\":\"\"}";
                }
            }
            else
            {
                // A failed call gives the same zeroed shape, with the business layer's DebugMsg as
                // ErrMsg.
                return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"ErrMsg\":\"" + iResutl.DebugMsg + "\"}";
            }
        }
        #endregion

        /// <summary>
        /// 云盘上架扫描
        /// </summary>
        [WebMethod]
        public string VPostUpShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != "trpdaV01")
                return "请升级最新版，密匙不正确";

            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, UserIdKey, UserIdKey));
            // The same flow as OffShelfAPI, dispatched to VPostUpShelf.
            DMSParam DParam = new DMSParam() { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.API.PDAApi", MethodName = "VPostUpShelf", Param = param };
            IResult result = ExecuteBLL.Execute(DParam);
            if ((result.Complete == DMSComplete.Success) && (result.Result != null))
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }
    }
}
