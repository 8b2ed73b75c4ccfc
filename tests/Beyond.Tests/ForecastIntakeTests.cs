/*
 * Tests the partner-facing TransportBusinessAPI. SaveTransportFrom files a forecast from a JSON
 * body keyed by a member's password, GetLogisticTracking looks a parcel up by ExternalCode for the
 * calling member, and GetForeignWarehouseInfo lists warehouses with their channels. Each test
 * creates its own members, warehouse rows and channels with fresh codes through PDAApi and reads
 * the JSON or text the API returns.
 */
using Beyond.API.ToBusiness;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>A partner's forecast (TransportBusinessAPI.SaveTransportFrom to TransportBusinessAPIBLL.SaveTransportFromForAPI) and the warehouses' channels (GetForeignWarehouseInfo).</summary>
    public class ForecastIntakeTests
    {
        /// <summary>
        /// Builds the request with one item of 2 units at the given price, so passing a price of 0
        /// is how the missing-price check is reached. The anonymous property names become the JSON
        /// field names.
        /// </summary>
        private static JObject Save(string apiKey, string userCode, string code, int warehouseId, string channel, decimal price = 12.5m)
        {
            var json = JsonConvert.SerializeObject(new
            {
                apiKey,
                FromInfo = new { UserCode = userCode, OSDeliveryCode = code, WarehouseID = warehouseId, ChannelCode = channel },
                FromEXlInfo = new { },
                FromItem = new[] { new { ProductCatalogName = "Toys", ProductName = "Robot", ProductUnitPrice = price, ProductNum = 2 } }
            });
            return JObject.Parse(new TransportBusinessAPI().SaveTransportFrom(json));
        }

        [Fact]
        public void SaveTransportFrom_files_a_forecast_with_its_items_for_a_member_whose_password_is_the_key()
        {
            var api = new PDAApi();
            var member = new Mem_UserMst { UserCode = Rows.Code("B"), Password = Rows.Code("K"), StatusFlag = 1, DeleteUser = 0 };
            member.UserID = api.AddReturnID(member);
            // The warehouse ID passed to SaveTransportFrom is this virtual address row's ID.
            int house = api.AddReturnID(new Tst_VirtualAddress { StatusFlag = 1, DeleteUser = 0 });
            string channel = Rows.Code("");
            api.Add(new Tst_TransportChannel { ChannelCode = channel, StatusFlag = 1, HasChildChannel = false, HasUploadIDCard = false, DeleteUser = 0 });
            string code = Rows.Code("1Z");

            // The member's password is sent as apiKey, and later calls reuse it so that only the
            // argument under test differs.
            var answer = Save(member.Password, member.UserCode, code, house, channel);
            Assert.True((bool)answer["BoolOut"], (string)answer["StrOut"]);
            Assert.Equal("预报编号[" + code + "]，创建成功", (string)answer["StrOut"]);
            var mst = api.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
            Assert.Equal(member.UserID, mst.CreateUser);
            Assert.Equal(1, mst.OrderForm);
            Assert.Equal("Robot", api.Get<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID).ProductName);
            // The save writes a master row, plus an item row and a detail row keyed by the
            // master's ID.
            Assert.NotNull(api.Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID));

            // Each refusal below except the duplicate uses a fresh tracking code, so exactly one
            // check fails per call.
            Assert.Equal("快递单号[" + code + "]已存在", (string)Save(member.Password, member.UserCode, code, house, channel)["StrOut"]);
            Assert.Equal("非法的用户", (string)Save("wrong", member.UserCode, Rows.Code("1Z"), house, channel)["StrOut"]);
            Assert.Contains("缺少货物单价", (string)Save(member.Password, member.UserCode, Rows.Code("1Z"), house, channel, 0m)["StrOut"]);
            // Adding 100000 to a fresh address ID points at a warehouse this test expects not to
            // exist.
            Assert.Equal("请选择正确的海外仓库", (string)Save(member.Password, member.UserCode, Rows.Code("1Z"), house + 100000, channel)["StrOut"]);
        }

        [Fact]
        public void GetLogisticTracking_does_not_show_a_parcel_of_another_member()
        {
            var api = new PDAApi();
            var owner = new Mem_UserMst { UserCode = Rows.Code("B"), Password = Rows.Code("K"), StatusFlag = 1, DeleteUser = 0 };
            api.AddReturnID(owner);
            var stranger = new Mem_UserMst { UserCode = Rows.Code("B"), Password = Rows.Code("K"), StatusFlag = 1, DeleteUser = 0 };
            api.AddReturnID(stranger);
            string external = Rows.Code("EX");
            api.Add(new TR_TransportFromMst { OSDeliveryCode = Rows.Code("1Z"), ExternalCode = external, UserCode = owner.UserCode, StatusFlag = 1, DeleteUser = 0 });
            // Each member asks with their own password and code but the same ExternalCode, so only
            // ownership separates the two answers.
            System.Func<Mem_UserMst, string> track = m => new TransportBusinessAPI().GetLogisticTracking(JsonConvert.SerializeObject(new { apiKey = m.Password, FromInfo = new { UserCode = m.UserCode, ExternalCode = external } }));

            Assert.Equal("系统不存在物流单号", track(stranger));
            Assert.NotEqual("系统不存在物流单号", track(owner));
        }

        [Fact]
        public void GetForeignWarehouseInfo_lists_a_channel_under_the_warehouses_it_is_bound_to_only()
        {
            var api = new PDAApi();
            int house = api.AddReturnID(new Tst_VirtualAddress { StatusFlag = 1, DeleteUser = 0 });
            string bound = Rows.Code("CB");
            // Bindings are comma-wrapped ID lists. If house is 42, this row holds ",42," and the
            // next holds ",427,", which contains 42 but not ",42,", so only the first should be
            // listed.
            api.Add(new Tst_TransportChannel { ChannelCode = bound, ChannelWarehouseBind = "," + house + ",", StatusFlag = 1, HasChildChannel = false, HasFrontShow = true, HasUploadIDCard = false, DeleteUser = 0 });
            api.Add(new Tst_TransportChannel { ChannelCode = Rows.Code("CO"), ChannelWarehouseBind = "," + house + "7,", StatusFlag = 1, HasChildChannel = false, HasFrontShow = true, HasUploadIDCard = false, DeleteUser = 0 });
            // Only rows for this test's warehouse are kept, so channels from other runs or
            // warehouses do not affect the result.
            var listed = JArray.Parse(new TransportBusinessAPI().GetForeignWarehouseInfo()).Where(a => (int)a["WarehouseID"] == house).Select(a => (string)a["ChannelCode"]);
            Assert.Equal(new[] { bound }, listed);
        }
    }
}
