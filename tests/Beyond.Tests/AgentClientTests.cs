/*
 * Calls the agent web-service methods directly against the database and checks their JSON answers
 * and the rows they write. Each test seeds its own rows through PDAApi and runs the service call
 * inside Http.Run with the service path. It then parses the returned string with Json.NET. In the
 * login test, a new Guid makes the member's key and mail distinct on every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Transport;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Agent client login, forecasts and express codes (AgentPlayAPI.Post_Login, Input_UploadForecast, Post_GetExpressCode to AgentPlayAPIBLL).</summary>
    public class AgentClientTests
    {
        [Fact]
        public void Post_Login_returns_the_agent_without_its_password_and_logs_the_login()
        {
            var guid = Guid.NewGuid();
            // Ten hex digits of the Guid make the mail unique, so the login can only find this
            // member.
            string mail = "ag" + guid.ToString("N").Substring(0, 10) + "@b.example";
            // The stored password is the MD5 of "pw", and the login below also sends that MD5, so
            // the stored and sent values match.
            var member = new Mem_UserMst { UserGuid = guid, UserCode = Rows.Code("A"), EMail = mail, Password = MD5Helper.MD5("pw"), MemCategeoryID = 1, ActiveFlag = true, PunishFlag = false, StatusFlag = 1, DeleteUser = 0 };
            int id = new PDAApi().AddReturnID(member);
            // A detail row under the same Guid and ID is added next to the master row before
            // logging in.
            new PDAApi().Add(new Mem_UserDtl { UserGuid = guid, UserID = id });
            string answer = null;
            Http.Run("/API/AgentPlayAPI.asmx", "", c => answer = new AgentPlayAPI().Post_Login(mail, MD5Helper.MD5("pw")));
            var user = JObject.Parse(answer);
            Assert.Equal(member.UserCode, (string)user["UserCode"]);
            Assert.Null((string)user["Password"]);
            // A successful login is expected to leave a Log_UserInfo row for this user ID.
            Assert.NotNull(new PDAApi().Get<Log_UserInfo>(a => a.UserID == id));
        }

        [Fact]
        public void Input_UploadForecast_files_a_forecast_that_has_no_courier_number_yet()
        {
            string name = Rows.Code("UF");
            int catalog = new PDAApi().AddReturnID(new Tst_Catalog { CatalogName = "Toys", IDPath = "1" });
            var item = new TR_TransportFromItem { ProductCatalogID = catalog, ProductName = "Robot", ProductNum = 2, ProductUnitPrice = 3.5m };
            var forecast = new TransportParam { TransportFromMst = new TR_TransportFromMst { TransportFormName = name, UserCode = "U1", WarehouseID = 4, Weight = 1.5m }, TransportFromDtl = new TR_TransportFromDtl(), TransportFromAttr = new Tr_TransportFromAttr(), TransportFromItemList = new List<TR_TransportFromItem> { item } };
            string answer = null;
            Http.Run("/API/AgentPlayAPI.asmx", "", c => answer = new AgentPlayAPI().Input_UploadForecast(new List<TransportParam> { forecast }));
            Assert.True((bool)JObject.Parse(answer)["BoolOut"], answer);
            // ProductPriceEXR must equal quantity times unit price: 2 × 3.5 = 7.
            Assert.Equal(7m, new PDAApi().Get<TR_TransportFromMst>(a => a.TransportFormName == name && a.DeleteUser == 0).ProductPriceEXR);
        }

        [Fact]
        public void Post_GetExpressCode_hands_over_the_domestic_code_of_a_parcel_named_by_its_external_code()
        {
            string external = Rows.Code("EX");
            var mst = new TR_TransportFromMst { OSDeliveryCode = Rows.Code("OS"), ExternalCode = external, StatusFlag = 1, DeleteUser = 0 };
            mst.TransportFormMstID = new PDAApi().AddReturnID(mst);
            new PDAApi().Add(new TR_TransportFromDtl { TransportFormMstID = mst.TransportFormMstID, HasInsure = false });
            string answer = null;
            Http.Run("/API/AgentPlayAPI.asmx", "", c => answer = new AgentPlayAPI().Post_GetExpressCode(external));
            // StrOut holds a second JSON text, an object keyed by the external code whose value is
            // the parcel's OSDeliveryCode, so the answer is parsed twice.
            var codes = JObject.Parse((string)JObject.Parse(answer)["StrOut"]);
            Assert.Equal(mst.OSDeliveryCode, (string)codes[external]);
        }

        [Fact]
        public void Get_TransportChannel_lists_a_channel_under_the_warehouses_it_is_bound_to_only()
        {
            var api = new PDAApi();
            int house = api.AddReturnID(new Tst_VirtualAddress { StatusFlag = 1, DeleteUser = 0 });
            string bound = Rows.Code("CB"), other = Rows.Code("CO");
            // ChannelWarehouseBind is a comma-wrapped list of warehouse IDs. For house 12, the
            // second channel's ",127," must not match, which checks that the lookup matches whole
            // IDs and not prefixes.
            api.Add(new Tst_TransportChannel { ChannelCode = bound, ChannelWarehouseBind = "," + house + ",", StatusFlag = 1, HasChildChannel = false, HasUploadIDCard = false, DeleteUser = 0 });
            api.Add(new Tst_TransportChannel { ChannelCode = other, ChannelWarehouseBind = "," + house + "7,", StatusFlag = 1, HasChildChannel = false, HasUploadIDCard = false, DeleteUser = 0 });
            string answer = null;
            Http.Run("/API/AgentPlayAPI.asmx", "", c => answer = new AgentPlayAPI().Get_TransportChannel(house));
            var codes = JArray.Parse(answer).Select(a => (string)a["ChannelCode"]).ToList();
            Assert.Contains(bound, codes);
            Assert.DoesNotContain(other, codes);
        }
    }
}
