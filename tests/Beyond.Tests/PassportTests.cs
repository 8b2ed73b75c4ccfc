using System;
using System.Collections.Generic;
using Beyond.API;
using Beyond.Business.Admin;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J01: staff login through PassportApi, its BLL reached by ExecuteBLL, against the database; the report client's ReportPassport.aspx.</summary>
    public class PassportTests
    {
        private const string Key = "WH-LOCAL-KEY";

        private static Adm_User NewUser(string password)
        {
            var user = new Adm_User { UserName = "wh" + Guid.NewGuid().ToString("N").Substring(0, 10), Password = MD5Helper.MD5(password), TrueName = "Tester", DeleteUser = 0, VWarehouseID = 0 };
            user.UserID = new Adm_UserBLL().AddReturnID(user);
            return user;
        }

        [Fact]
        public void AdminLogin_returns_the_encrypted_user_id()
        {
            var user = NewUser("pw");
            var answer = JObject.Parse(new PassportApiV1().AdminLogin(Key, user.UserName, "pw", "127.0.0.1"));
            Assert.Equal("", (string)answer["ErrMsg"]);
            Assert.Equal(user.UserID.ToString(), new EncryptCore().Decrypt((string)answer["UserID"], Key, Key));
            Assert.Equal("Tester", (string)answer["TrueName"]);
        }

        [Fact]
        public void AdminLogin_refuses_a_wrong_password_and_a_wrong_key()
        {
            var user = NewUser("pw");
            var answer = JObject.Parse(new PassportApiV1().AdminLogin(Key, user.UserName, "other", "127.0.0.1"));
            Assert.Equal("0", (string)answer["UserID"]);
            Assert.Equal("请升级最新版，密匙不正确", new PassportApiV1().AdminLogin("old-key", user.UserName, "pw", "127.0.0.1"));
        }

        private static JObject ReportLogin(string userName, string md5Password)
        {
            var form = new Dictionary<string, string> { { "apiKey", Key }, { "userName", userName }, { "password", md5Password }, { "ip", "127.0.0.1" } };
            return JObject.Parse(Http.Run(new ReportPassport(), "/API/ReportPassport.aspx", "", null, form));
        }

        [Fact]
        public void ReportPassport_lets_in_report_users_of_a_warehouse_with_the_hash_the_client_sends()
        {
            var house = new Sys_Warehouse { WarehouseName = "HK Kwai Chung", WarehouseCode = Rows.Code("W"), WeightUnit = 2, LengthUnit = 3, DeleteUser = 0 };
            int houseId = new Adm_UserBLL().AddReturnID(house);
            var user = NewUser("pw");
            var bll = new Adm_UserBLL();
            bll.Edit(new Adm_User { HasReport = true, VWarehouseID = houseId }, a => a.UserID == user.UserID);
            var answer = ReportLogin(user.UserName, MD5Helper.MD5("pw"));
            Assert.Equal("", (string)answer["ErrMsg"]);
            Assert.Equal(user.UserID.ToString(), (string)answer["UserIDNoEncrypt"]);
            Assert.Equal("HK Kwai Chung", (string)answer["WarehouseName"]);
            Assert.Equal(house.WarehouseCode, (string)answer["WarehouseCode"]);
            Assert.Equal("2", (string)answer["WeightUnit"]);

            Assert.Equal("用户不存在或者密码错误", (string)ReportLogin(NewUser("pw").UserName, MD5Helper.MD5("pw"))["ErrMsg"]);
            var homeless = NewUser("pw");
            bll.Edit(new Adm_User { HasReport = true }, a => a.UserID == homeless.UserID);
            Assert.Equal("用户未关联仓库", (string)ReportLogin(homeless.UserName, MD5Helper.MD5("pw"))["ErrMsg"]);
        }
    }
}
