/*
 * Handles a login request: on a first, non-postback load it reads the form fields and checks
 * apiKey against a configured value. It then writes a hand-built JSON string as the whole
 * response. Credential checks and rights lookups go through ExecuteBLL, which is given an
 * assembly, class and method name as strings rather than a typed reference. A successful login
 * also needs a positive warehouse id, and can add a rights string when the caller names one. Every
 * failure returns the same fixed-shape error object.
 */
using System;
using System.Web;
using System.Web.UI;
using Beyond.Param.Admin;
using Hqew.DMSFrame.Parameter;
using Hqew.DMSFrame.Entry;
using Beyond.Entity.DBEntity;
using Beyond.Common;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Beyond.Business.Common;

namespace Beyond.API
{
    public class PassportApiV11 : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only non-postback requests get the JSON reply; a postback falls through to normal
            // page rendering.
            if (!IsPostBack)
            {
                Response.Write(AdminLogin());
                // Ending the response here stops the rest of the page lifecycle, so only the JSON
                // text reaches the client.
                Response.End();
            }
        }

        #region 用户查询相关

        /// <summary>
        /// 验证是否是管理员,这里只判断数据库中的管理员用户
        /// </summary>
        /// <returns></returns>
        public string AdminLogin()
        {
            string returnstr = "";
            string apiKey = RequestHelper.GetFormString("apiKey");
            string userName = RequestHelper.GetFormString("userName");
            string password = RequestHelper.GetFormString("password");
            string ip = RequestHelper.GetFormString("ip");
            string userRight = RequestHelper.GetFormString("userRight");
         
            // This is an exact string comparison. Any mismatch returns the upgrade error before
            // any business call is made.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                returnstr = GetErrResultStr("请升级最新版，密匙不正确");
            }
            else
            {
                returnstr = AdminLoginBase(apiKey, userName, password, ip, userRight);
            }
            return returnstr;
        }

        public string AdminLoginBase(string apiKey, string userName, string password, string ip, string userRight)
        {


            // Both the MD5 hash and the plain password go to the business Login method, which
            // decides how to use them.
            LoginParam param = new LoginParam();
            param.UserName = userName;
            param.Password = MD5Helper.MD5(password);
            param.Ip = ip;
            param.RealPassword = password;
            //判断是否正确
            IResult result = ExecuteBLL.Execute(new DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Admin.Adm_UserBLL",
                MethodName = "Login",
                Param = param
            });

            // A failed call, a null result and a non-Adm_User result all give the same "user
            // missing or wrong password" message, so the client cannot tell them apart.
            if (result.Complete == DMSComplete.True && result.Result != null)
            {
                Adm_User user = result.Result as Adm_User;
                if (user == null)
                    return GetErrResultStr("用户不存在或者密码错误");

                //获取仓库
                if (!user.VWarehouseID.HasValue || user.VWarehouseID.Value <= 0)
                {
                    // Matching credentials are still rejected when the warehouse id is null, zero
                    // or negative.
                    return GetErrResultStr("用户未关联仓库");
                }

                //返回为字符串，\交给服务端处理
                if (!string.IsNullOrEmpty(userRight))
                {
                    // A non-empty userRight adds a UserRight field from GetUserRight. UserID is
                    // encrypted with apiKey passed as both key arguments, while UserIDNoEncrypt
                    // carries the plain id.
                    return "{\"UserID\":\"" + new EncryptCore().Encrypt(user.UserID.ToString(), apiKey, apiKey)
                        + "\",\"TrueName\":\"" + user.TrueName
                        + "\",\"NickName\":\"" + user.Nickname
                        + "\",\"WarehouseID\":\"" + user.VWarehouseID
                        + "\",\"WarehouseName\":\"" + user.OrgIDPath
                        + "\",\"WarehouseCode\":\"" + user.OrgNamePath
                        + "\",\"UserIDNoEncrypt\":\"" + user.UserID
                        + "\",\"WeightUnit\":\"" + user.CreateUser
                        + "\",\"LengthUnit\":\"" + user.UpdateUser
                        + "\",\"ErrMsg\":\"\",\"UserRight\":\"" + GetUserRight(user.UserID.Value, userRight)
                        + "\"}";
                }
                else
                {
                    // Same object as the branch above, without the UserRight field.
                    return "{\"UserID\":\"" + new EncryptCore().Encrypt(user.UserID.ToString(), apiKey, apiKey)
                        + "\",\"TrueName\":\"" + user.TrueName
                        + "\",\"NickName\":\"" + user.Nickname
                        + "\",\"WarehouseID\":\"" + user.VWarehouseID
                        + "\",\"WarehouseName\":\"" + user.OrgIDPath
                        + "\",\"WarehouseCode\":\"" + user.OrgNamePath
                        + "\",\"UserIDNoEncrypt\":\"" + user.UserID
                        + "\",\"WeightUnit\":\"" + user.CreateUser
                        + "\",\"LengthUnit\":\"" + user.UpdateUser
                        + "\",\"ErrMsg\":\"\"}";
                }
            }
            else
                return GetErrResultStr("用户不存在或者密码错误");
        }


        /// <summary>
        /// 获取用户错误信息结果集
        /// </summary>
        /// <param name="errStr"></param>
        /// <returns></returns>
        private string GetErrResultStr(string errStr)
        {
            // The error object has UserID and WarehouseID set to "0" and omits NickName,
            // UserIDNoEncrypt and the unit fields. Clients can spot failure from the zero id or a
            // non-empty ErrMsg.
            return "{\"UserID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"WarehouseName\":\"\",\"WarehouseCode\":\"\",\"ErrMsg\":\"" + errStr + "\"}";
        }
        #endregion


        #region  仓库相关

        /// <summary>
        /// Fetches a warehouse by id through the dynamic business call and packs it into
        /// RuesltParam. IntOut holds the id, StrOut the name, StrOut2 the code, IntOut2 the weight
        /// unit and LongOut the length unit.
        /// </summary>
        private RuesltParam GetWareHouseByID(int ID)
        {
            RuesltParam ret = new RuesltParam();
            IResult result = ExecuteBLL.Execute(new DMSParam
            {
                AssemblyName = "Beyond.TaoBao.Business.dll",
                ClassName = "Beyond.TaoBao.Business.SystemBase.Sys_WarehouseBLL",
                MethodName = "GetEntity",
                Param = ID
            });

            if (result.Complete == DMSComplete.True && result.Result != null)
            {
                Sys_Warehouse warehouse = result.Result as Sys_Warehouse;
                if (warehouse != null)
                {
                    ret.BoolOut = true;
                    // These Value reads require WarehouseID, WeightUnit and LengthUnit to be
                    // non-null; a null one throws InvalidOperationException.
                    ret.IntOut = warehouse.WarehouseID.Value;
                    ret.StrOut = warehouse.WarehouseName;
                    ret.StrOut2 = warehouse.WarehouseCode;
                    //WeightUnit
                    ret.IntOut2 = warehouse.WeightUnit.Value;
                    ret.LongOut = (long)warehouse.LengthUnit.Value;
                }
                else
                    ret.ErrMsg = "仓库数据为空" + ID;
            }
            else
                ret.ErrMsg = result.DebugMsg;

            // On failure BoolOut is never set here. ErrMsg holds either the empty-data message
            // with the id appended, for example id 7 gives "仓库数据为空7", or the call's DebugMsg.
            return ret;

        }
        #endregion


        #region 权限

        /// <summary>
        /// 获取权限结果字符串
        /// Code-Name-0/1权限|
        /// </summary>
        /// <returns></returns>
        private string GetUserRight(int iUserID, string strRightName)
        {
            // The requested right name and the user id travel together in one Params object.
            Params param = new Params();
            param.StrIn = strRightName;
            param.UserID = iUserID;

            RuesltParam ret = new RuesltParam();
            IResult result = ExecuteBLL.Execute(new DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Admin.Adm_UserBLL",
                MethodName = "GetUserRight",
                Param = param
            });
            if (result.Complete == DMSComplete.True && result.Result != null)
            {
                // If Result is not a string, the as-cast yields null, which the caller's
                // concatenation turns into an empty UserRight.
                return result.Result as string;
            }
            else
                return "false";

        }
        #endregion
    }
}
