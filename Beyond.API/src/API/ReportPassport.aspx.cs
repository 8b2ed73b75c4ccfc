/*
 * Handles a login form post from a reporting client and writes a hand-built JSON string as the
 * whole response. Page_Load calls AdminLogin on the first request, and AdminLogin checks apiKey
 * against WareHouseSoftVersion. AdminLoginBase then runs ReportLogin through the DMSFrame
 * dispatcher and accepts only users linked to a warehouse. Error paths use GetErrResultStr, so the
 * client always gets UserID, WarehouseID and ErrMsg.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Beyond.Param.Admin;
using BeyondV3.Utility;
using Hqew.DMSFrame.Parameter;
using Beyond.Entity.DBEntity;


namespace Beyond.API
{
    public class ReportPassport : System.Web.UI.Page
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Response.End stops the page after the JSON is written, so no page markup follows
                // it. Postbacks write nothing here.
                Response.Write(AdminLogin());
                Response.End();
            }
        }

        public string AdminLogin()
        {
            string result = "";
            string apiKey = RequestHelper.GetFormString("apiKey");
            string userName = RequestHelper.GetFormString("userName");
            string password = RequestHelper.GetFormString("password");
            string ip = RequestHelper.GetFormString("ip");

            if (apiKey != ApiConfig.WareHouseSoftVersion)
                result = GetErrResultStr("请升级最新版，密匙不正确");
            else
                result = AdminLoginBase(apiKey, userName, password);
            return result;
        }

        public string AdminLoginBase(string apiKey, string userName, string password)
        {
            var loginParam = new LoginParam();
            loginParam.UserName = userName;
            loginParam.Password = password.MD5();  //界面传入的已经是MD5加密后的密码
            // The raw form value is kept next to its MD5 hash, so ReportLogin receives both.
            loginParam.RealPassword = password;  //真实密码
            //调用登录
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new DMSParam { AssemblyName = "Beyond.Business.dll", ClassName = "Beyond.Business.Admin.Adm_UserBLL", MethodName = "ReportLogin", Param = loginParam });
            if (result.Complete == DMSComplete.Succeed && result.Result != null)
            {
                Adm_User Userlogin = result.Result as Adm_User;

                if (Userlogin == null)
                    return GetErrResultStr("用户不存在或者密码错误");

                // A missing or non-positive warehouse id rejects the login even though the
                // credentials matched.
                if (!Userlogin.VWarehouseID.HasValue || Userlogin.VWarehouseID.Value <= 0)
                    return GetErrResultStr("用户未关联仓库");
                else
                {
                    // The user id appears twice, once encrypted with the apiKey and once in plain
                    // form. WeightUnit and LengthUnit are filled from CreateUser and UpdateUser.
                    return "{\"UserID\":\"" + new EncryptCore().Encrypt(Userlogin.UserID.ToString(), apiKey, apiKey)
                        + "\",\"TrueName\":\"" + Userlogin.TrueName
                        + "\",\"NickName\":\"" + Userlogin.Nickname
                        + "\",\"WarehouseID\":\"" + Userlogin.VWarehouseID
                        + "\",\"WarehouseName\":\"" + Userlogin.OrgIDPath
                        + "\",\"WarehouseCode\":\"" + Userlogin.OrgNamePath
                        + "\",\"UserIDNoEncrypt\":\"" + Userlogin.UserID
                        + "\",\"WeightUnit\":\"" + Userlogin.CreateUser
                        + "\",\"LengthUnit\":\"" + Userlogin.UpdateUser
                        + "\",\"ErrMsg\":\"\"}";
                }
            }
            else
                return GetErrResultStr("用户不存在或者密码错误");

        }

        /// <summary>
        /// Failure JSON always reports UserID and WarehouseID as "0" and puts the message in
        /// ErrMsg.
        /// </summary>
        private string GetErrResultStr(string errStr)
        {
            return "{\"UserID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"WarehouseName\":\"\",\"WarehouseCode\":\"\",\"ErrMsg\":\"" + errStr + "\"}";
        }
    }
}
