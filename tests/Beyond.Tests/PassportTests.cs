using System;
using Beyond.API;
using Beyond.Business.Admin;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J01: staff login through PassportApi, its BLL reached by ExecuteBLL, against the database.</summary>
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
    }
}
