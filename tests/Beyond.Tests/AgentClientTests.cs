using System;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J36: agent client login (AgentPlayAPI.Post_Login to AgentPlayAPIBLL.Post_Login).</summary>
    public class AgentClientTests
    {
        [Fact]
        public void Post_Login_returns_the_agent_without_its_password_and_logs_the_login()
        {
            var guid = Guid.NewGuid();
            string mail = "ag" + guid.ToString("N").Substring(0, 10) + "@b.example";
            var member = new Mem_UserMst { UserGuid = guid, UserCode = Rows.Code("A"), EMail = mail, Password = MD5Helper.MD5("pw"), MemCategeoryID = 1, ActiveFlag = true, PunishFlag = false, StatusFlag = 1, DeleteUser = 0 };
            int id = new PDAApi().AddReturnID(member);
            new PDAApi().Add(new Mem_UserDtl { UserGuid = guid, UserID = id });
            string answer = null;
            Http.Run("/API/AgentPlayAPI.asmx", "", c => answer = new AgentPlayAPI().Post_Login(mail, MD5Helper.MD5("pw")));
            var user = JObject.Parse(answer);
            Assert.Equal(member.UserCode, (string)user["UserCode"]);
            Assert.Null((string)user["Password"]);
            Assert.NotNull(new PDAApi().Get<Log_UserInfo>(a => a.UserID == id));
        }
    }
}
