/*
 * Exposes SOAP operations for handheld scanning devices that log in, manage transfer boards,
 * shelve and unshelve deliveries, and read off-shelf lists. Each operation first compares apiKey
 * with ApiConfig.SZPDASoftVersion and, on a mismatch, returns a fixed upgrade-and-key error text
 * without doing any work. The operations that take a userID then decrypt it, pack the inputs into
 * a Params object and pass it to ExecuteBLL.Execute together with the assembly, class and method
 * names to run. Replies are plain strings, often in a "Y~..." or "N~message" form.
 */
namespace Beyond.API
{
    using Beyond.Param.Common;
    using BeyondV3.Utility;
    using Hqew.DMSFrame.Entry;
    using Hqew.DMSFrame.Parameter;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Web.Services;

    [WebService(Namespace="http://tempuri.org/"), ToolboxItem(false), WebServiceBinding(ConformsTo=WsiProfiles.BasicProfile1_1)]
    public class TRPDAAPIV1 : WebService
    {
        [WebMethod]
        public string PDAAdminLogin(string apiKey, string userName, string password, string ip)
        {
            // The key must equal the configured value exactly. A client sending any other value,
            // including an empty string, gets the upgrade message back.
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // Login is delegated to PassportApiV1. The apiKey is passed on unchanged along with
            // the credentials and the caller IP.
            return new PassportApiV1().AdminLoginBase(apiKey, userName, password, ip);
        }

        [WebMethod]
        public string SetLogisticsTransferBoardWeight(string userID, string logisticsTransferBoardCode, string weight, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.StrIn = logisticsTransferBoardCode;
            // The weight arrives as text and is converted with Utils.StrToDecimal before it is
            // carried in Money1. The board is identified by its code in StrIn.
            params2.Money1 = Utils.StrToDecimal(weight);
            // The encrypted user ID is decrypted with apiKey as both key arguments, as in the
            // other operations that take a userID.
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            DMSParam param = new DMSParam();
            // The target is named only by these strings, so the compiler cannot check them. They
            // must match the business assembly, class and method exactly, or the call fails at run
            // time.
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "SetLogisticsTransferBoardWeight";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            // A Complete of 0 together with a non-null Result is the success path, and the Result
            // is returned as a string. Any other outcome returns DebugMsg instead.
            if ((result.Complete == 0) && (result.Result != null))
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string DomesticShelves(string userID, string deliveryCode, string storeCode, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.StrIn = deliveryCode;
            params2.StrIn2 = storeCode;
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            // IntIn is set to 1 only here. DomesticOffShelf builds the same parameters but leaves
            // IntIn unset, so this flag and the method name are what tell the two calls apart.
            params2.IntIn = 1;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "DomesticShelves";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string DomesticOffShelf(string userID, string deliveryCode, string storeCode, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.StrIn = deliveryCode;
            params2.StrIn2 = storeCode;
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "DomesticOffShelf";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string OffShelfandCheckAPI(string userID, string transportOrderCode, string deliveryCode, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.StrIn = transportOrderCode;
            params2.StrIn2 = deliveryCode;
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            // The business method is spelled OffShelfAndCheckAPI with a capital A, unlike this web
            // method. The string must match the target method, not this one.
            param.MethodName = "OffShelfAndCheckAPI";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string CreateTransferBoard(string userID, int warehouseID, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            // Only the decrypted user and the warehouse ID in IntIn are sent. No code string is
            // passed for this call.
            params2.IntIn = warehouseID;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "CreateTransferBoard";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                // The Result is read as a RuesltParam, and its ErrMsg is overwritten to carry the
                // reply text back to the device.
                RuesltParam param2 = result.Result as RuesltParam;
                if (param2.BoolOut)
                {
                    // Success yields "Y~" followed by IntOut and StrOut, joined by "~". For
                    // example, IntOut 15 and StrOut B015 give "Y~15~B015". Failure prefixes the
                    // business message with "N~".
                    param2.ErrMsg = string.Concat(new object[] { "Y~", param2.IntOut, "~", param2.StrOut });
                }
                else
                {
                    param2.ErrMsg = "N~" + param2.ErrMsg;
                }
                return param2.ErrMsg;
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string RelateTransferBoard(string userID, int logisticsTransferBoardID, string logisticsTransferDtlCode, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.StrIn = logisticsTransferDtlCode;
            params2.IntIn = logisticsTransferBoardID;
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "RelateTransferBoard";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                // Success returns just "Y~". Failure returns "N~" followed by the business error,
                // the same convention CloseTransferBoard uses.
                RuesltParam param2 = result.Result as RuesltParam;
                if (param2.BoolOut)
                {
                    param2.ErrMsg = "Y~";
                }
                else
                {
                    param2.ErrMsg = "N~" + param2.ErrMsg;
                }
                return param2.ErrMsg;
            }
            return result.DebugMsg;
        }

        [WebMethod]
        public string CloseTransferBoard(string userID, int logisticsTransferBoardID, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            Params params2 = new Params();
            params2.UserID = this.DecryptUserID(userID, apiKey, apiKey);
            params2.IntIn = logisticsTransferBoardID;
            DMSParam param = new DMSParam();
            param.AssemblyName = "Beyond.TaoBao.Business.dll";
            param.ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi";
            param.MethodName = "CloseTransferBoard";
            param.Param = params2;
            IResult result = ExecuteBLL.Execute(param);
            if ((result.Complete == 0) && (result.Result != null))
            {
                RuesltParam param2 = result.Result as RuesltParam;
                if (param2.BoolOut)
                {
                    param2.ErrMsg = "Y~";
                }
                else
                {
                    param2.ErrMsg = "N~" + param2.ErrMsg;
                }
                return param2.ErrMsg;
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// Decrypts the user ID string with EncryptCore using the two key arguments, then converts
        /// the resulting text to an int with Utils.StrToInt.
        /// </summary>
        private int DecryptUserID(string userID, string apiKey, string apiKey2)
        {
            return Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey2));
        }

        [WebMethod]
        public string GetWaitOffList(string userID, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            List<string> list = new List<string>();
            int num = this.DecryptUserID(userID, apiKey, apiKey);
            // Unlike the Params-based calls, this one passes the bare decrypted user ID as the
            // parameter object.
            IResult result = ExecuteBLL.Execute(new DMSParam { 
                AssemblyName = "Beyond.TaoBao.Business.dll", ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi", MethodName = "GetWaitOffList", Param = num
             });
            // A successful result is a list of strings serialized to JSON. A failed call returns
            // an empty string rather than DebugMsg.
            if ((result.Complete == 0) && (result.Result != null))
            {
                list = result.Result as List<string>;
                return JsonHelper.ObjectToJSON(list);
            }
            return "";
        }

        [WebMethod]
        public string LeaveOffList(string userID, string apiKey)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            List<string> list = new List<string>();
            int num = this.DecryptUserID(userID, apiKey, apiKey);
            IResult result = ExecuteBLL.Execute(new DMSParam { 
                AssemblyName = "Beyond.TaoBao.Business.dll", ClassName = "Beyond.TaoBao.Business.API.TaoBaoPDAApi", MethodName = "LeaveOffList", Param = num
             });
            if ((result.Complete == 0) && (result.Result != null))
            {
                RuesltParam param = result.Result as RuesltParam;
                // Here success is signalled by an empty ErrMsg rather than by BoolOut. A null
                // ErrMsg does not equal "", so it also produces "N~" with nothing after it.
                if (param.ErrMsg == "")
                {
                    param.ErrMsg = "Y~";
                }
                else
                {
                    param.ErrMsg = "N~" + param.ErrMsg;
                }
                return param.ErrMsg;
            }
            return result.DebugMsg;
        }
    }
}
