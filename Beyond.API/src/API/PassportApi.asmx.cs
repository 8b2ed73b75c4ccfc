/*
 * Serves the warehouse-client login over ASMX: AdminLogin checks the caller's key against
 * ApiConfig.WareHouseSoftVersion and then hands off to AdminLoginBase. That method runs
 * Adm_UserBLL.Login through ExecuteBLL and answers with JSON-shaped text whose user ID is
 * encrypted with the supplied key.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;

using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using Beyond.Param.Admin;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Business;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Entity.Transport;
using Beyond.Entity.Api;
using Beyond.Business.Common;

namespace Beyond.API
{
    /// <summary>
    /// PassportApiV1 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class PassportApiV1 : System.Web.Services.WebService
    {
        #region 登录
        [WebMethod]
        public string AdminLogin(string apiKey, string userName, string password, string ip)
        {
            // A mismatch returns plain text, not the JSON shape of the other replies.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            //调用公共登录
            return AdminLoginBase(apiKey, userName, password, ip);
        }

        /// <summary>
        /// 公共登陆
        /// </summary>
        public string AdminLoginBase(string apiKey, string userName, string password, string ip)
        {
            // Both the MD5 hash and the plain password reach Login, as Password and RealPassword.
            // AdminLoginBase is public but not a web method and has no key check, so it encrypts
            // with whatever key its caller passes.
            LoginParam param = new LoginParam
            {
                UserName = userName,
                Password = MD5Helper.MD5(password),
                Ip = ip,
                RealPassword=password
            };
            //调用登陆BLL
            IResult result = ExecuteBLL.Execute(new DMSParam()
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Admin.Adm_UserBLL",
                MethodName = "Login",
                Param = param
            });
            if (result.Complete == DMSComplete.Success)
            {
                // An as-cast, so a Result of another type is treated like a missing user.
                Adm_User user = result.Result as Adm_User;
                if (user == null)
                {
                    return
                        "{\"UserID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"WarehouseName\":\"\",\"WarehouseCode\":\"\",\"ErrMsg\":\"用户不存在或者密码错误\"}";
                }

                // Besides the encrypted token the reply carries the plain ID as UserIDNoEncrypt,
                // OrgNamePath as WarehouseName, OrgIDPath as WarehouseCode, and CreateUser and
                // UpdateUser as WeightUnit and LengthUnit.
                return "{\"UserID\":\"" + new EncryptCore().Encrypt(user.UserID.ToString(), apiKey, apiKey) + "\",\"TrueName\":\"" + user.TrueName +
                           "\",\"WarehouseID\":\"" + user.VWarehouseID + "\",\"WarehouseName\":\"" + user.OrgNamePath + "\",\"WarehouseCode\":\"" + user.OrgIDPath +
                           "\",\"ErrMsg\":\"\",\"UserIDNoEncrypt\":\"" + user.UserID + "\",\"WeightUnit\":\"" + user.CreateUser + "\",\"LengthUnit\":\"" + user.UpdateUser + "\"}";
            }
            else
            {
                // A failed call puts DebugMsg in ErrMsg with zeroed IDs.
                return "{\"UserID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"WarehouseName\":\"\",\"WarehouseCode\":\"\",\"ErrMsg\":\"" + result.DebugMsg +
                       "\"}";
            }
        }
        #endregion
    }
}
