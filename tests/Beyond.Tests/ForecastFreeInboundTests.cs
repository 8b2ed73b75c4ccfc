/*
 * Calls AvoidForecastWarehousing with hand-built JSON shaped as a tuple: Item1 holds the parcel
 * fields, Item2 optional item and product entries, and Item4 and Item5 further strings. The first
 * test checks the stored parcel, its owner taken from UserCode, its log entry and the refusal of a
 * repeat. The second checks that a new product info row is tied to both the parcel and its item.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Inbound without a forecast (WareHouseAPIV1.AvoidForecastWarehousing to AvoidForecastPutinStorageBLL).</summary>
    public class ForecastFreeInboundTests
    {
        [Fact]
        public void AvoidForecastWarehousing_books_a_received_forecast_for_the_member_once()
        {
            var member = new Mem_UserMst { UserCode = Rows.Code("F"), StatusFlag = 1, DeleteUser = 0 };
            // The stored ID is kept so CreateUser can be compared below; the second test skips
            // this because it only needs UserCode.
            member.UserID = new PDAApi().AddReturnID(member);
            string code = Rows.Code("OS");
            var json = "{\"Item1\":{\"OSDeliveryCode\":\"" + code + "\",\"UserCode\":\"" + member.UserCode + "\",\"WarehouseID\":4,\"Weight\":1.5},\"Item4\":\"7\",\"Item5\":\"no forecast\"}";
            var answer = JObject.Parse(new WareHouseAPIV1().AvoidForecastWarehousing("WH-LOCAL-KEY", json));
            // ErrMsg is passed as the assertion message, so a failed booking shows its reason.
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            var mst = new PDAApi().Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
            Assert.Equal((short)2, mst.StatusFlag);
            Assert.Equal(member.UserID, mst.CreateUser);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Remarks == "no forecast"));
            // Resending the same JSON fails because the first call left a parcel with this
            // OSDeliveryCode.
            Assert.Equal("该单号已有预报,请走预报入库!", (string)JObject.Parse(new WareHouseAPIV1().AvoidForecastWarehousing("WH-LOCAL-KEY", json))["ErrMsg"]);
        }

        [Fact]
        public void AvoidForecastWarehousing_ties_a_new_product_info_to_the_parcel_and_its_item()
        {
            var member = new Mem_UserMst { UserCode = Rows.Code("F"), StatusFlag = 1, DeleteUser = 0 };
            new PDAApi().Add(member);
            string code = Rows.Code("OS"), spec = Rows.Code("SP");
            // The unique SpecValue in productInfo is how the new product info row is found again
            // below.
            var json = "{\"Item1\":{\"OSDeliveryCode\":\"" + code + "\",\"UserCode\":\"" + member.UserCode + "\",\"WarehouseID\":4},\"Item2\":[{\"isAdd\":true,\"fromItem\":{\"ProductName\":\"Robot\",\"ProductNum\":1},\"productInfo\":{\"SpecValue\":\"" + spec + "\"}}],\"Item4\":\"7\"}";
            Assert.True((bool)JObject.Parse(new WareHouseAPIV1().AvoidForecastWarehousing("WH-LOCAL-KEY", json))["BoolOut"]);
            var mst = new PDAApi().Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
            var info = new PDAApi().Get<Sys_ProductInfo>(a => a.SpecValue == spec);
            Assert.Equal(mst.TransportFormMstID, info.TransportFormMstID);
            Assert.Equal(new PDAApi().Get<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID).TransportFormItemID, info.TransportFormItemID);
        }
    }
}
