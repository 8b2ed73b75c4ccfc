/*
 * Exposes ASMX endpoints for handheld PDA clients: login, package sorting, shelving, warehouse and
 * channel lists, and the pick workflow (batch list, scan, complete pick, pallet check). Most
 * methods first compare the client's apiKey with a configured version value. They then decrypt the
 * userID token and treat a decrypted value of 0 as a bad user before delegating to PDAApi or
 * PDAHKSelfAPI. The token they decrypt is the encrypted id that AdminLoginAPI returns. Every web
 * method here is void because results are written straight into the HTTP response through
 * WriteContext or TrJsonHelper.WriteJson.
 */
using Beyond.Business.API;
using Beyond.Common;
using Beyond.Param.API;
using Beyond.Param.Common;
using BeyondV3.Utility;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using Beyond.Entity.DBEntity;
using Beyond.Param.Request;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Parameter;
using MariaDbSqlClient;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Admin;
using Beyond.Business.Admin;
using Beyond.Business.TransportNew;
using Newtonsoft.Json;
using Beyond.Entity.Api;

namespace Beyond.API
{
    /// <summary>
    /// PDASorting 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class PDASorting : System.Web.Services.WebService
    {

        /// <summary>
        /// Sorts one package for a PDA user and always answers with a SortingParam serialized to
        /// JSON. MessageType is 2 for a wrong key or an unusable user token and 3 when any
        /// exception is thrown; otherwise the answer is whatever PDAApi.PDASorting returns.
        /// </summary>
        [WebMethod(Description = "PDA分拣")]
        public void PDAPackageSorting(string userID, string apiKey, string WarehouseID, string deliveryCode)
        {
            string result = string.Empty;
            SortingParam _returnRes = new SortingParam();
            try
            {

                // This endpoint checks against ChannelPDASoftVersion, while the other key-checked
                // PDA methods here check HKPDASoftVersion. The same apiKey is then passed to
                // Decrypt for both of its extra arguments.
                if (apiKey != ApiConfig.ChannelPDASoftVersion)
                {
                    _returnRes.MessageType = 2;
                    _returnRes.SoundId = "";
                    _returnRes.MessageContent = "请升级最新版，密匙不正确";
                    _returnRes.IconType = 4;

                }
                else
                {
                    /* 获取客户端传过来的userid key 进行解密,解密失败返回0 , */

                    int SfuserID = new EncryptCore().Decrypt(userID, apiKey, apiKey).StrToInt();
                    // A decrypted value of zero means the token did not yield a user id, so no
                    // sorting is attempted.
                    if (SfuserID == 0)
                    {
                        _returnRes.MessageType = 2;
                        _returnRes.SoundId = "";
                        _returnRes.MessageContent = "用户信息错误";
                        _returnRes.IconType = 4;
                    }
                    else
                    {
                        _returnRes = new PDAApi().PDASorting(WarehouseID, deliveryCode, SfuserID);
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception message becomes the text shown to the user, and MessageType 3
                // separates runtime failures from the validation failures above.
                _returnRes.MessageType = 3;
                _returnRes.SoundId = "";
                _returnRes.MessageContent = ex.Message;
                _returnRes.IconType = 4;
            }

            result = BeyondV3.Utility.JsonHelper.ObjectToJSON(_returnRes);
            WriteContext(result);

        }


        /// <summary>
        /// LED sorting needs only the key, not a user token. On a wrong key or an exception it
        /// builds an anonymous object with IsSuccess false and empty or zero warehouseID, ChannelID
        /// and money, so both failure cases have the same five fields.
        /// </summary>
        [WebMethod(Description = "LED分拣")]
        public void PackageNewSorting(string apiKey, string deliveryCode)
        {
            object result = new object();
            SortingParam _returnRes = new SortingParam();
            try
            {
                if (apiKey != ApiConfig.HKPDASoftVersion)
                {
                    result = new { IsSuccess = false, msg = "密匙不正确,请升级最新版", warehouseID = "", ChannelID = 0, money = 0 };
                }
                else
                {
                    result = new PDAApi().NewPDASorting(deliveryCode);

                }

            }
            catch (Exception ex)
            {
                result = new { IsSuccess = false, msg = ex.Message, warehouseID = "", ChannelID = 0, money = 0 };
            }

            WriteContext(JsonHelper.ObjectToJSON(result));

        }



        /// <summary>
        /// Logs a PDA user in and returns a hand-built JSON string. The password is MD5-hashed here
        /// before Adm_UserBLL.Login sees it. On success the user id is encrypted into the token
        /// that the other methods decrypt. Failures keep the same field set but fill it with 0 or
        /// empty values and put the reason in ErrMsg.
        /// </summary>
        [WebMethod(Description = "PDA登陆")]
        public void AdminLoginAPI(string userName, string passWord, string ip)
        {

            string result = "";

            // The key comes from config rather than from the caller, so the token is always
            // encrypted with HKPDASoftVersion, the key the pick and shelving methods decrypt with.
            string apiKey = ApiConfig.HKPDASoftVersion;


            LoginParam loginParam = new LoginParam();
            loginParam.UserName = userName;
            loginParam.Password = passWord.MD5();
            loginParam.Ip = ip;
            try
            {
                Adm_User Userlogin = new Adm_UserBLL().Login(loginParam);
                if (Userlogin == null)
                {
                    result = "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"Memo\":\"0\",\"ErrMsg\":\"用户不存在或者密码错误\",\"operateLocation\":\"\",\"warehouseCode\":\"\"}";
                }
                else
                {
                    // Each value passes through EscapeString so quotes in names cannot break the
                    // JSON. The field mapping is not one-to-one by name: WarehouseID comes from
                    // VWarehouseID, operateLocation from OrgIDPath and warehouseCode from
                    // Nickname.
                    result = "{\"UserID\":\"" + TrJsonHelper.EscapeString(new EncryptCore().Encrypt(Userlogin.UserID.ToString(), apiKey, apiKey)) + "\",\"OrgID\":\"" + TrJsonHelper.EscapeString(Userlogin.OrgID) + "\",\"TrueName\":\"" + TrJsonHelper.EscapeString(Userlogin.TrueName) + "\",\"WarehouseID\":\"" + TrJsonHelper.EscapeString(Userlogin.VWarehouseID) + "\",\"jobNumber\":\"" + TrJsonHelper.EscapeString(Userlogin.JobNumber) + "\",\"Memo\":\"" + TrJsonHelper.EscapeString(Userlogin.Memo) + "\",\"ErrMsg\":\"\",\"operateLocation\":\"" + TrJsonHelper.EscapeString(Userlogin.OrgIDPath) + "\",\"warehouseCode\":\"" + TrJsonHelper.EscapeString(Userlogin.Nickname) + "\"}";

                }
            }
            catch (Exception ex)
            {
                result = "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"Memo\":\"0\",\"ErrMsg\":\"" + ex.Message + "\",\"operateLocation\":\"\",\"warehouseCode\":\"\"}";
            }
            WriteContext(result);


        }



        /// <summary>
        /// Puts a package onto a storage location. There is no try/catch. Failures return a bare
        /// message string, while success returns the ApiOutParam as JSON, so the client must handle
        /// both shapes.
        /// </summary>
        [WebMethod(Description = "包裹上架(包括中转仓的【自提中转仓上架】、【异常包裹上架】以海外仓的【包裹上架】)")]
        public void PackagePutaway(string apiKey, string userID, string WarehouseID, string DeliveryCode, string LocationCode)
        {

            string result = string.Empty;
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                result = "请升级最新版，密匙不正确";
            }
            else
            {
                int SfuserID = new EncryptCore().Decrypt(userID, apiKey, apiKey).StrToInt();
                if (SfuserID == 0)
                {
                    result = "用户信息错误";
                }
                else
                {
                    // The trailing empty string is passed as the fifth argument to
                    // ProPackageStoreage.
                    ApiOutParam _returnRes = new PDAHKSelfAPI().ProPackageStoreage(SfuserID, WarehouseID, DeliveryCode, LocationCode, "");

                    result = JsonHelper.ObjectToJSON(_returnRes);
                }
            }
            WriteContext(result);
        }

        /// <summary>
        /// Neither this method nor GetChannelList checks an apiKey or a user token. The result
        /// object goes directly to TrJsonHelper.WriteJson instead of through WriteContext.
        /// </summary>
        [WebMethod(Description = "获取自提仓库列表")]
        public void GetAllUsedTakeSelfWhouse()
        {
            var result = new PDAHKSelfAPI().GetAllUsedTakeSelfWhouse();
            TrJsonHelper.WriteJson(Context, result, true, true);
        }
        [WebMethod(Description = "获取渠道列表")]
        public void GetChannelList()
        {

            var result = new PDAApi().GetChannelList();

            TrJsonHelper.WriteJson(Context, result, true, true);
        }

        /// <summary>
        /// The pick methods share one pattern: a wrong key or user token gives a
        /// SortingParamrResult with MessageType 3 and a message, and otherwise the PDAApi result is
        /// returned. Here the decrypted id only gates access and is not passed to
        /// GetPickPackMstList.
        /// </summary>
        [WebMethod(Description = "挑货——【批次列表】")]
        public void GetPickPackMstList(string userID, string apiKey)
        {

            SortingParamrResult result = new SortingParamrResult();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                result.MessageType = 3;
                result.Message = "请升级最新版，密匙不正确";
            }
            else
            {
                int SfuserID = new EncryptCore().Decrypt(userID, apiKey, apiKey).StrToInt();
                if (SfuserID == 0)
                {
                    result.MessageType = 3;
                    result.Message = "用户信息错误";
                }
                else
                {
                    result = new PDAApi().GetPickPackMstList();
                }
            }
            WriteContext(JsonHelper.ObjectToJSON(result));
        }


        [WebMethod(Description = "挑货——【扫描】")]
        public void ScanningCode(string userID, string apiKey, string code, string batchNo, string pickPackCode)
        {
            SortingParamrResult result = new SortingParamrResult();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                result.MessageType = 3;
                result.Message = "请升级最新版，密匙不正确";
            }
            else
            {
                // userID and every code argument are trimmed, so none of them may be null. There
                // is no catch here, so a null surfaces as an unhandled exception rather than a
                // JSON message.
                int SfuserID = new EncryptCore().Decrypt(userID.Trim(), apiKey, apiKey).StrToInt();
                if (SfuserID == 0)
                {
                    result.MessageType = 3;
                    result.Message = "用户信息错误";
                }
                else
                {
                    result = new PDAApi().ScanningCode(SfuserID, code.Trim(), batchNo.Trim(), pickPackCode.Trim());
                }
            }
            WriteContext(JsonHelper.ObjectToJSON(result));

        }

        [WebMethod(Description = "挑货——【完成挑货】")]
        public void CompletePick(string userID, string apiKey, string code, string batchNo)
        {
            SortingParamrResult result = new SortingParamrResult();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                result.MessageType = 3;
                result.Message = "请升级最新版，密匙不正确";
            }
            else
            {
                int SfuserID = new EncryptCore().Decrypt(userID.Trim(), apiKey, apiKey).StrToInt();
                if (SfuserID == 0)
                {
                    result.MessageType = 3;
                    result.Message = "用户信息错误";
                }
                else
                {
                    // As in ScanningCode, the decrypted id is forwarded together with the trimmed
                    // code and batch number.
                    result = new PDAApi().CompletePick(SfuserID, code.Trim(), batchNo.Trim());
                }
            }
            WriteContext(JsonHelper.ObjectToJSON(result));


        }

        [WebMethod(Description = "挑货——【判断当前卡板下  包裹是否全部挑完】")]
        public void GetCardBoardData(String code, String apiKey, String userID)
        {
            SortingParamrResult result = new SortingParamrResult();
            if (apiKey != ApiConfig.HKPDASoftVersion)
            {
                result.MessageType = 3;
                result.Message = "请升级最新版，密匙不正确";
            }
            else
            {
                int SfuserID = new EncryptCore().Decrypt(userID.Trim(), apiKey, apiKey).StrToInt();
                if (SfuserID == 0)
                {
                    result.MessageType = 3;
                    result.Message = "用户信息错误";
                }
                else
                {
                    // Only the trimmed pallet code reaches GetCardBoardData; the user id just
                    // gates the call.
                    result = new PDAApi().GetCardBoardData(code.Trim());
                }
            }
            WriteContext(JsonHelper.ObjectToJSON(result));
        }


        /// <summary>
        /// Central writer for results that are already serialized to a JSON string. Writing to
        /// Context is why the web methods return void instead of a value.
        /// </summary>
        private void WriteContext(string obj)
        {
            TrJsonHelper.WriteJson(Context, obj);
        }

    }
}
