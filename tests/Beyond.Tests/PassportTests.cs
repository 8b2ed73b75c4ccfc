/*
 * Exercises staff login against the database across the passport service, the PDA login services,
 * the report client's page and the desktop client's rights page. Each test creates its own user,
 * through NewUser or directly with Adm_UserBLL. It then adjusts the user's warehouse, report flag
 * or rights, calls a login and reads fields of the JSON answer. The two pages are driven through
 * Http.Run with a posted form: ReportLogin builds it for the report page, and the rights page gets
 * it inline. The encrypted user id is decoded with the same key the service was called with.
 */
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
    /// <summary>Staff login through PassportApi, its BLL reached by ExecuteBLL, against the database; the desktop client's PassportApiv1.1.aspx (rights) and the report client's ReportPassport.aspx.</summary>
    public class PassportTests
    {
        private const string Key = "WH-LOCAL-KEY";

        private static Adm_User NewUser(string password)
        {
            // The name ends in ten hex characters of a new Guid, so each test gets its own user.
            // Only the MD5 hash of the password is stored, and VWarehouseID is explicitly 0.
            var user = new Adm_User { UserName = "wh" + Guid.NewGuid().ToString("N").Substring(0, 10), Password = MD5Helper.MD5(password), TrueName = "Tester", DeleteUser = 0, VWarehouseID = 0 };
            // The key returned by AddReturnID is copied back so that later Edit calls and asserts
            // can match on UserID.
            user.UserID = new Adm_UserBLL().AddReturnID(user);
            return user;
        }

        [Fact]
        public void AdminLogin_returns_the_encrypted_user_id()
        {
            var user = NewUser("pw");
            // The plain password is passed, although only its MD5 hash was stored.
            var answer = JObject.Parse(new PassportApiV1().AdminLogin(Key, user.UserName, "pw", "127.0.0.1"));
            Assert.Equal("", (string)answer["ErrMsg"]);
            // UserID comes back encrypted; decrypting it with Key must give the numeric id as a
            // string.
            Assert.Equal(user.UserID.ToString(), new EncryptCore().Decrypt((string)answer["UserID"], Key, Key));
            Assert.Equal("Tester", (string)answer["TrueName"]);
        }

        [Fact]
        public void AdminLogin_and_the_PDA_logins_tell_a_wrong_password_and_refuse_a_wrong_key()
        {
            var user = NewUser("pw");
            // All four login services get the same wrong password and must answer the same JSON
            // shape: UserID "0" and one shared error text.
            foreach (string wrong in new[] { new PassportApiV1().AdminLogin(Key, user.UserName, "other", "127.0.0.1"), new HKSelfPDA().AdminLoginAPI(user.UserName, "other", "127.0.0.1"),
                new PDAAPIV1().AdminLoginAPI(user.UserName, "other", "127.0.0.1"), new HKPDAAPI().AdminLoginAPI(user.UserName, "other", "127.0.0.1") })
            {
                var answer = JObject.Parse(wrong);
                Assert.Equal("0", (string)answer["UserID"]);
                Assert.Equal("用户不存在或者密码错误", (string)answer["ErrMsg"]);
            }
            // A key other than Key is answered with a bare message string, not JSON, so the answer
            // is compared directly.
            Assert.Equal("请升级最新版，密匙不正确", new PassportApiV1().AdminLogin("old-key", user.UserName, "pw", "127.0.0.1"));
        }

        /// <summary>
        /// Posts the four form fields the report page reads. The password goes in already hashed,
        /// as the report client sends it, and the answer is parsed as JSON.
        /// </summary>
        private static JObject ReportLogin(string userName, string md5Password)
        {
            var form = new Dictionary<string, string> { { "apiKey", Key }, { "userName", userName }, { "password", md5Password }, { "ip", "127.0.0.1" } };
            return JObject.Parse(Http.Run(new ReportPassport(), "/API/ReportPassport.aspx", "", null, form));
        }

        [Fact]
        public void ReportPassport_lets_in_report_users_of_a_warehouse_with_the_hash_the_client_sends()
        {
            // The warehouse gets a known name, code and weight unit so the login answer's
            // warehouse fields can be matched against it.
            var house = new Sys_Warehouse { WarehouseName = "HK Kwai Chung", WarehouseCode = Rows.Code("W"), WeightUnit = 2, LengthUnit = 3, DeleteUser = 0 };
            int houseId = new Adm_UserBLL().AddReturnID(house);
            var user = NewUser("pw");
            var bll = new Adm_UserBLL();
            // Edit with a partial entity sets the report flag and the warehouse link for this user
            // only.
            bll.Edit(new Adm_User { HasReport = true, VWarehouseID = houseId }, a => a.UserID == user.UserID);
            var answer = ReportLogin(user.UserName, MD5Helper.MD5("pw"));
            Assert.Equal("", (string)answer["ErrMsg"]);
            Assert.Equal(user.UserID.ToString(), (string)answer["UserIDNoEncrypt"]);
            Assert.Equal("HK Kwai Chung", (string)answer["WarehouseName"]);
            Assert.Equal(house.WarehouseCode, (string)answer["WarehouseCode"]);
            Assert.Equal("2", (string)answer["WeightUnit"]);

            // A fresh user without HasReport set gets the wrong-password message, even though the
            // hash is correct.
            Assert.Equal("用户不存在或者密码错误", (string)ReportLogin(NewUser("pw").UserName, MD5Helper.MD5("pw"))["ErrMsg"]);
            var homeless = NewUser("pw");
            // This user has the report flag but keeps VWarehouseID 0 from NewUser, and the page
            // answers that with the no-warehouse message.
            bll.Edit(new Adm_User { HasReport = true }, a => a.UserID == homeless.UserID);
            Assert.Equal("用户未关联仓库", (string)ReportLogin(homeless.UserName, MD5Helper.MD5("pw"))["ErrMsg"]);
        }

        [Fact]
        public void Logins_tell_a_user_with_no_warehouse_set_that_none_is_linked()
        {
            // Unlike NewUser, VWarehouseID is never given a value here, and HasReport is set when
            // the user is created.
            var user = new Adm_User { UserName = "wh" + Guid.NewGuid().ToString("N").Substring(0, 10), Password = MD5Helper.MD5("pw"), TrueName = "Tester", DeleteUser = 0, HasReport = true };
            user.UserID = new Adm_UserBLL().AddReturnID(user);
            Assert.Equal("用户未关联仓库", (string)ReportLogin(user.UserName, MD5Helper.MD5("pw"))["ErrMsg"]);
            // The rights page takes the plain password, not the hash, and gives the same
            // no-warehouse answer.
            var form = new Dictionary<string, string> { { "apiKey", Key }, { "userName", user.UserName }, { "password", "pw" }, { "ip", "127.0.0.1" } };
            Assert.Equal("用户未关联仓库", (string)JObject.Parse(Http.Run(new PassportApiV11(), "/API/PassportApiv1.1.aspx", "", null, form))["ErrMsg"]);
        }

        [Fact]
        public void PassportApiV11_answers_the_asked_rights_from_the_user_and_the_user_groups()
        {
            var bll = new Adm_UserBLL();
            var user = NewUser("pw");
            // A nonzero VWarehouseID avoids the no-warehouse answer that the test above shows for
            // an unset or zero warehouse.
            bll.Edit(new Adm_User { VWarehouseID = 4 }, a => a.UserID == user.UserID);
            // Three right names: one granted to the user directly, one granted through a group,
            // and one granted to nobody.
            string own = Rows.Code("R"), viaGroup = Rows.Code("R"), none = Rows.Code("R");
            // bll is an Adm_UserBLL, yet it also adds rights, groups and link rows; its Add and
            // AddReturnID accept these other entity types.
            int ownId = bll.AddReturnID(new Adm_Rights { RightName = own, RightDisplayName = "Own", DeleteUser = 0 });
            int groupRightId = bll.AddReturnID(new Adm_Rights { RightName = viaGroup, RightDisplayName = "Group", DeleteUser = 0 });
            bll.Add(new Adm_Rights { RightName = none, RightDisplayName = "None", DeleteUser = 0 });
            int groupId = bll.AddReturnID(new Adm_Group { GroupName = "g", DeleteUser = 0 });
            bll.Add(new Adm_UserRight { UserID = user.UserID, RightID = ownId });
            bll.Add(new Adm_UserGroup { UserID = user.UserID, GroupID = groupId });
            bll.Add(new Adm_GroupRight { GroupID = groupId, RightID = groupRightId });
            // userRight names the three rights asked for. Both ',' and '|' appear as separators in
            // it, and all three names come back in the answer.
            var form = new Dictionary<string, string> { { "apiKey", Key }, { "userName", user.UserName }, { "password", "pw" }, { "ip", "127.0.0.1" }, { "userRight", own + "," + viaGroup + "|" + none } };
            var answer = JObject.Parse(Http.Run(new PassportApiV11(), "/API/PassportApiv1.1.aspx", "", null, form));
            Assert.Equal("", (string)answer["ErrMsg"]);
            // Each asked right comes back as name, display name and flag joined by '-', then a
            // trailing '|'. The flag is 1 when the user holds the right directly or through a
            // group and 0 otherwise; for example, the right granted to nobody reads none +
            // "-None-0|".
            Assert.Equal(own + "-Own-1|" + viaGroup + "-Group-1|" + none + "-None-0|", (string)answer["UserRight"]);
        }
    }
}
