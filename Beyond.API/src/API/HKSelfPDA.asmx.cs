/*
 * Serves ASMX web methods for a handheld PDA client working a self-pickup warehouse: login,
 * shelving on and off, package intake, outbound batches and location moves. Login encrypts the
 * user ID, passing ApiConfig.HKPDASoftVersion as both key arguments, and the client sends that
 * token back on later calls. Each later method compares its apiKey with the same config value and
 * decrypts the token with it, so a token only round-trips while client and server share that
 * value. Most methods pack inputs into a Params object and dispatch through ExecuteBLL by
 * assembly, class and method name to PDAHKSelfAPI; the rest call a new PDAHKSelfAPI directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using Beyond.Param.Admin;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Beyond.Param.Common;
using Beyond.Business.API;
using Beyond.Entity.Api;
using Beyond.Business;
using Beyond.Business.Log;
using Beyond.Business.Common;

namespace Beyond.API
{
    /// <summary>
    /// HKSelfPDA 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class HKSelfPDA : System.Web.Services.WebService
    {

        /// <summary>
        /// Returns a constant and reads no input, configuration or business code.
        /// </summary>
        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        #region 用户登录
        /// <summary>
        /// Performs no apiKey check; the config value is read only to encrypt the returned user ID.
        /// The password is MD5-hashed here, so Adm_UserBLL.Login receives only the hash. Each of
        /// the three replies is JSON-shaped text with the same keys: a found user gets an empty
        /// ErrMsg and an encrypted UserID, the other two get "0" IDs and a reason in ErrMsg.
        /// </summary>
        [WebMethod]
        public string AdminLoginAPI(string userName, string passWord, string ip)
        {
            string key = ApiConfig.HKPDASoftVersion;
            // The business target is named by assembly, class and method strings, so renaming the
            // business method is not caught at compile time.
            LoginParam param = new LoginParam
            {
                UserName = userName,
                Password = MD5Helper.MD5(passWord),
                Ip = ip
            };
            //调用登陆BLL
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Admin.Adm_UserBLL",
                MethodName = "Login",
                Param = param
            });

            // A successful call can still carry a null user; that case gets the
            // not-found-or-wrong-password message, while only a failed call exposes DebugMsg.
            if (result.Complete == DMSComplete.Success)
            {
                // A direct cast, so a non-null Result of another type throws InvalidCastException
                // instead of reaching the null check.
                Adm_User user = (Adm_User)result.Result;

                if (user == null)
                {
                    return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"Memo\":\"0\",\"ErrMsg\":\"用户不存在或者密码错误\"}";
                }
                else
                {
                    // The user ID is encrypted with the config value; later methods decrypt with
                    // their apiKey, which their key check has made equal to it. Other fields are
                    // concatenated as they are.
                    return "{\"UserID\":\"" + new EncryptCore().Encrypt(user.UserID.ToString(), key, key) + "\",\"OrgID\":\"" + user.OrgID + "\",\"TrueName\":\"" + user.TrueName + "\",\"WarehouseID\":\"" + user.VWarehouseID + "\",\"jobNumber\":\"" + user.JobNumber + "\",\"Memo\":\"" + user.Memo + "\",\"ErrMsg\":\"\"}";
                }
            }
            else
            {
                // On a failed call the business layer's DebugMsg becomes ErrMsg, alongside zeroed
                // IDs.
                return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"Memo\":\"0\",\"ErrMsg\":\"" + result.DebugMsg + "\"}";
            }
        }
        #endregion

        #region 上架

        /// <summary>
        /// A mismatched apiKey gets a plain-text upgrade message rather than JSON. Order code and
        /// storage code travel as StrIn and StrIn2, the decrypted user ID as UserID.
        /// </summary>
        [WebMethod]
        public string OnShelf(string orderCode, string storedCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            Params param = new Params();
            param.StrIn = orderCode;
            param.StrIn2 = storedCode;
            //解密后再保存
            param.UserID = Utils.StrToInt(new EncryptCore().Decrypt(userID, ApiConfig.HKPDASoftVersion, ApiConfig.HKPDASoftVersion));

            string backstr = "";
            // Must match the business method PDAHKSelfAPI.OnShelf by name.
            var dmsParam = new DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAHKSelfAPI",
                MethodName = "OnShelf",
                Param = param
            };
            //执行调用
            IResult result = ExecuteBLL.Execute(dmsParam);
            // Success with a null Result falls to the else branch, so the client receives DebugMsg
            // for both kinds of failure.
            if (result.Complete == DMSComplete.Success && result.Result != null)
            {
                // An as-cast: a non-string Result leaves backstr null.
                backstr = result.Result as string;
            }
            else
                backstr = result.DebugMsg;

            //向日志输出
            m_objLog_TransportFromForAPIBLL.Insert(result, null, "OnShelf",
                "apiKey:***,param:" + param);

            //返回对象
            return backstr;
        }

        #endregion

        #region 自提仓出库上/下架任务

        /// <summary>
        /// Same flow as OnShelf but writes no log entry; hasOnShelf is passed unchanged as IntIn
        /// and its meaning is decided by the business method.
        /// </summary>
        [WebMethod]
        public string TransportFromUpShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID, int hasOnShelf)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            // Decrypting with apiKey itself works because the check above has made it equal to the
            // config value.
            param.UserID = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey,apiKey));
            param.IntIn = hasOnShelf;

            //执行调用
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAHKSelfAPI",
                MethodName = "TransportFromUpShelfAPI",
                Param = param
            });
            // Success with a null Result returns DebugMsg, as in OnShelf.
            if (result.Complete == DMSComplete.Success && result.Result != null)
            {
                return result.Result as string;
            }
            else
               return result.DebugMsg;
            
        }
        #endregion

        #region 自提仓出库下架任务
        /// <summary>
        /// Same as the up-shelf call without the IntIn flag, targeting TransportFromOffShelfAPI; no
        /// log entry is written.
        /// </summary>
        [WebMethod]
        public string TransportFromOffShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            Params param = new Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey));
            //执行调用
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAHKSelfAPI",
                MethodName = "TransportFromOffShelfAPI",
                Param = param
            });
            if (result.Complete == DMSComplete.Success && result.Result != null)
            {
                return result.Result as string;
            }
            else
                return result.DebugMsg;
        }
        #endregion

        #region 出库
        /// <summary>
        /// A key mismatch returns plain text; every other path returns an ApiOutParam serialised to
        /// JSON.
        /// </summary>
        [WebMethod]
        public string WarehouseOut(string carrryPort,string orderCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Created up front so a failed call can still be serialised with only responseErrMsg
            // set.
            ApiOutParam outParam = new ApiOutParam();
            //任务处理
            Params param = new Params();
            // carrryPort arrives as text and is converted to an int for IntIn.
            param.IntIn = Utils.StrToInt(carrryPort);
            param.StrIn = orderCode;
            //解密后再保存
            param.UserID = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey));
            //执行调用
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAHKSelfAPI",
                MethodName = "WarehouseOut",
                Param = param
            });
            if (result.Complete == DMSComplete.Success && result.Result != null)
            {
                // On success the prepared object is discarded in favour of the business layer's
                // ApiOutParam.
                outParam = result.Result as ApiOutParam;
            }
            else
                outParam.responseErrMsg = result.DebugMsg;

            //向日志输出
            m_objLog_TransportFromForAPIBLL.Insert(result, null, "WarehouseOut",
                "apiKey:***,param:" + param);


            return JsonHelper.ObjectToJSON(outParam);
        }
        #endregion

        #region 打包入口过机

       /// <summary>
       /// The decrypted userID is not forwarded; only verCode is sent, as the raw Param, to
       /// InGetFromMentioningByCode, whose name differs from this web method's.
       /// </summary>
       [WebMethod]
       public string InGetPackageByPassword(string apiKey, string verCode, string strUserID)
       {
           int userID;
           // CheckData sets responseSuccess true only when the key matches, and only then decrypts
           // the user ID.
           ApiOutParam outParam = CheckData(apiKey,strUserID,out userID);
           if (outParam.responseSuccess)
           {
               // Reset so that any failure below reports false unless the business result replaces
               // the whole object.
               outParam.responseSuccess = false;

               //执行获取相关业务
               IResult result = ExecuteBLL.Execute(new DMSParam()
               {
                   AssemblyName = "Beyond.Business.dll",
                   ClassName = "Beyond.Business.API.PDAHKSelfAPI",
                   MethodName = "InGetFromMentioningByCode",
                   Param = verCode
               });
               if (result.Complete == DMSComplete.Success && result.Result != null)
               {
                   outParam = result.Result as ApiOutParam;
               }
               else
                   outParam.responseErrMsg = result.DebugMsg;

           }

           // A key mismatch also returns JSON here, carrying CheckData's message.
           return JsonHelper.ObjectToJSON(outParam);
       }
        #endregion

        #region 打包上架

       [WebMethod]
       public string InPackageShelves(string apiKey, string orderCode, string storeCode, string actionTime, string strUserID)
       {
           int userID;
           ApiOutParam outParam = CheckData(apiKey, strUserID,out userID);
           if (outParam.responseSuccess)
           {
               // Example: an empty actionTime keeps the current time; a value whose conversion
               // yields StaticConst.DATEBEGIN is also replaced by the current time, so TimeStart
               // is never left at that value.
               DateTime timeStart = DateTime.Now;
               //转为时间，如果有值
               if (!string.IsNullOrEmpty(actionTime))
               {
                   timeStart = Utils.StrToDateTime(actionTime);
               }
               if (timeStart == StaticConst.DATEBEGIN)
               {
                   timeStart = DateTime.Now;
               }
               
               // Reset for the same reason as in InGetPackageByPassword: failures below must
               // report false.
               outParam.responseSuccess = false;

               DMSParam param = new DMSParam();
               param.AssemblyName = "Beyond.Business.dll";
               param.ClassName = "Beyond.Business.API.PDAHKSelfAPI";
               param.MethodName = "InPackageShelves";
               Params p = new Params();
               p.StrIn = orderCode;
               p.UserID = userID;
               p.StrIn2 = storeCode;
               p.TimeStart = timeStart;
               param.Param = p;
               //执行获取相关业务
               IResult result = ExecuteBLL.Execute(param);
               if (result.Complete == DMSComplete.Success && result.Result != null)
               {
                   outParam = result.Result as ApiOutParam;
               }
               else
                   outParam.responseErrMsg = result.DebugMsg;

           }

           return JsonHelper.ObjectToJSON(outParam);
       }
        #endregion

        #region 自己打包下架

       [WebMethod]
       public string InPackageOffShelf(string apiKey, string orderCode,string storeCode, string verCode, string actionTime, string strUserID)
       {
           int userID;
           ApiOutParam outParam = CheckData(apiKey, strUserID, out userID);
           if (outParam.responseSuccess)
           {
               DateTime timeStart = DateTime.Now;
               //转为时间，如果有值
               if (!string.IsNullOrEmpty(actionTime))
               {
                   timeStart = Utils.StrToDateTime(actionTime);
               }
               if (timeStart == StaticConst.DATEBEGIN)
               {
                   timeStart = DateTime.Now;
               }

               outParam.responseSuccess = false;

               DMSParam param = new DMSParam();
               param.AssemblyName = "Beyond.Business.dll";
               param.ClassName = "Beyond.Business.API.PDAHKSelfAPI";
               param.MethodName = "InPackageOffShelf";
               Params p = new Params();
               //增加仓位信息
               p.StrIn = orderCode + "^" + storeCode;
               p.UserID = userID;
               p.StrIn2 = verCode;
               p.TimeStart = timeStart;
               param.Param = p;
               //执行获取相关业务
               IResult result = ExecuteBLL.Execute(param);
               if (result.Complete == DMSComplete.Success && result.Result != null)
               {
                   outParam = result.Result as ApiOutParam;
               }
               else
                   outParam.responseErrMsg = result.DebugMsg;

           }

           return JsonHelper.ObjectToJSON(outParam);
       }
        #endregion
       
        /// <summary>
        /// Takes no action time; TimeStart is always the server's current time, and the transport
        /// order code goes in StrIn.
        /// </summary>
        [WebMethod]
        public string InReturnGoods(string apiKey,string transportOrderCode, string strUserID)
        {
            int userID;
            ApiOutParam outParam = CheckData(apiKey, strUserID, out userID);
            if (outParam.responseSuccess)
            {
                DateTime timeStart = DateTime.Now;

                // Reset so failures below report false unless the business result replaces the
                // object.
                outParam.responseSuccess = false;

                DMSParam param = new DMSParam();
                param.AssemblyName = "Beyond.Business.dll";
                param.ClassName = "Beyond.Business.API.PDAHKSelfAPI";
                param.MethodName = "InReturnGoods";
                Params p = new Params();
                p.StrIn = transportOrderCode;
                p.UserID = userID;
                p.TimeStart = timeStart;
                param.Param = p;
                //执行获取相关业务
                IResult result = ExecuteBLL.Execute(param);
                if (result.Complete == DMSComplete.Success && result.Result != null)
                {
                    outParam = result.Result as ApiOutParam;
                }
                else
                    outParam.responseErrMsg = result.DebugMsg;

            }

            return JsonHelper.ObjectToJSON(outParam);
        }

        #region 自提仓位领取

        /// <summary>
        /// No apiKey or user check; the business list is returned directly and serialised by the
        /// web service framework.
        /// </summary>
        [WebMethod]
        public List<TR_TakeSelfWhouse> GetAllTakeSelfWhouse()
        {
           return new PDAHKSelfAPI().GetAllTakeSelfWhouse();
        }
        #endregion

        #region 自提仓位领取
        /// <summary>
        /// Also unchecked; returns the list of used locations from the business class directly.
        /// </summary>
        [WebMethod]
        public List<TR_TakeSelfWhouse> GetAllUsedTakeSelfWhouse()
        {
            return new PDAHKSelfAPI().GetAllUsedTakeSelfWhouse();
        }

        #endregion

        #region 获取自提仓位物流信息
        /// <summary>
        /// CarryPortID is converted to an int and userID decrypted before the direct call; BathID
        /// passes through unchanged.
        /// </summary>
        [WebMethod]
        public string GetTakeSelfWhouseInfo(string WarehouseId, string apiKey, string CarryPortID, string userID, int BathID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int carryPort = Utils.StrToInt(CarryPortID);
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey,apiKey));
            TakeSelfWhouseParm result = new PDAHKSelfAPI().GetTakeSelfWhouseInfo(WarehouseId, carryPort, userid, BathID);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 订单包裹出库
        /// <summary>
        /// holdPackage and BatchID pass through unchanged; the reply is the business ApiOutParam as
        /// JSON.
        /// </summary>
        [WebMethod]
        public string SignOutPackage(string apiKey, string userID, string CarryPort, int BatchID, string transportOrderCode, bool holdPackage)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int carryPort = Utils.StrToInt(CarryPort);
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey));
            ApiOutParam result = new PDAHKSelfAPI().SignOutPackage(carryPort,userid, BatchID, transportOrderCode,holdPackage);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 结束出库
        /// <summary>
        /// Only the decrypted user and batch ID are needed to end the batch.
        /// </summary>
        [WebMethod]
        public string FinishBath(string apiKey, string userID, int BatchID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey,apiKey));
            ApiOutParam result = new PDAHKSelfAPI().FinishBath(userid, BatchID);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 获取批次

        /// <summary>
        /// A key mismatch returns null instead of the upgrade message, and the business method's
        /// string is returned as is, without JSON wrapping here.
        /// </summary>
        [WebMethod]
        public string GetBathList(string apiKey, int CarryPort, string BathName, string WarehouseID)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return null;
            }
            return new PDAHKSelfAPI().GetBathList(CarryPort,BathName,WarehouseID);
        }
        #endregion

        #region 取消批次
        /// <summary>
        /// The batch to cancel is identified by transport order code, not by batch ID.
        /// </summary>
        [WebMethod]
        public string CancelBath(string apiKey, string userID, string transportOrderCode)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey,apiKey));
            ApiOutParam result = new PDAHKSelfAPI().CancelBath(userid, transportOrderCode);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 包裹存入自提仓移库
        [WebMethod]
        public string ProPackageStoreage(string apiKey, string userID,string WarehouseID, string DeliveryCode, string LocationCode, string UserMenu)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey));
            // Argument order for the business call is user, warehouse, delivery code, location
            // code, UserMenu.
            ApiOutParam result = new PDAHKSelfAPI().ProPackageStoreage(userid,WarehouseID, DeliveryCode, LocationCode, UserMenu);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 移库中断
        [WebMethod]
        public string PutoffProPackage(string apiKey, string userID, string WarehouseID, string DeliveryCode, string UserMenu)
        {
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = Utils.StrToInt(new EncryptCore().Decrypt(userID, apiKey, apiKey));
            // The business call takes DeliveryCode before WarehouseID, the reverse of this
            // method's parameter order.
            ApiOutParam result = new PDAHKSelfAPI().PutoffProPackage(userid,DeliveryCode,WarehouseID,UserMenu);
            return JsonHelper.ObjectToJSON(result);
        }
        #endregion

        #region 公共

        /// <summary>
        /// Shared key check for the methods that reply with ApiOutParam: userID stays 0 and
        /// responseSuccess stays unset unless apiKey matches the config value, in which case the
        /// user ID is decrypted and responseSuccess is set true.
        /// </summary>
        private ApiOutParam CheckData(string apiKey,string strUserID,out int userID)
        {
            //密钥
            userID = 0;
            ApiOutParam outParam = new ApiOutParam();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
               outParam.responseErrMsg="请升级最新版，密钥不正确";
            }
            else
            {
                userID = DecryptUserID(strUserID, apiKey);
                outParam.responseSuccess = true;
            }

            return outParam;
        }

        /// <summary>
        /// Decrypts with apiKey as both key arguments, mirroring how login encrypted the ID.
        /// </summary>
        private int DecryptUserID(string userID,string apiKey)
        {
           string un= new EncryptCore().Decrypt(userID, apiKey, apiKey);
           return Utils.StrToInt(un);
        }
        #endregion

        /// <summary>
        /// One logger per service instance, labelled with a fixed source name; only OnShelf and
        /// WarehouseOut write to it.
        /// </summary>
        private Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Log_TransportFromForAPIBLL("Beyond.TaoBao.API.HKSelfPDA");

    }
}
