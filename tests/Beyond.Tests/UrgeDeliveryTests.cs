/*
 * Covers both sides of urge delivery on one parcel's urge rows: listing the urges in a given
 * state, and setting the status of the listed urges only. Each test adds its own urges to a fresh
 * forecast, so counts are not affected by rows from other tests.
 */
using Beyond.Business.API;
using Beyond.Entity.TransportNew;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Urge delivery — staff list the asked urges (GetUrgeDelivery) and settle them (WareHouseAPIV1.UpdateUrgeOrder to WarehousePrintAPIBLL.UpdateUrgeOrder), by ExecuteBLL.</summary>
    public class UrgeDeliveryTests
    {
        [Fact]
        public void UpdateUrgeOrder_sets_the_status_of_the_listed_urges_only()
        {
            var mst = Rows.Forecast();
            // Two open urges on the same parcel. Only the first is named in the request, so the
            // second shows whether the update reaches only the listed ids.
            long asked = new PDAApi().AddReturnID(new Tst_UrgeDeliver { TransportFormMstID = mst.TransportFormMstID, UrgeStatus = 0 });
            long other = new PDAApi().AddReturnID(new Tst_UrgeDeliver { TransportFormMstID = mst.TransportFormMstID, UrgeStatus = 0 });
            // The body uses the keys exactly as spelled here: stauts for the new status 2,
            // urgeIdList with one id, and userId 7.
            var json = "{\"stauts\":2,\"urgeIdList\":[" + asked + "],\"userId\":7,\"updateDate\":\"2026-12-01T10:00:00\"}";
            Assert.True((bool)JObject.Parse(new WareHouseAPIV1().UpdateUrgeOrder("WH-LOCAL-KEY", json))["BoolOut"]);
            var done = new PDAApi().Get<Tst_UrgeDeliver>(a => a.ID == asked);
            Assert.Equal(2, done.UrgeStatus);
            Assert.Equal(7, done.UpdateUser);
            // The unlisted urge keeps its status 0.
            Assert.Equal(0, new PDAApi().Get<Tst_UrgeDeliver>(a => a.ID == other).UrgeStatus);
        }

        [Fact]
        public void GetUrgeDelivery_pages_the_urges_of_the_parcel_in_the_asked_state()
        {
            var mst = Rows.Forecast();
            long open = new PDAApi().AddReturnID(new Tst_UrgeDeliver { TransportFormMstID = mst.TransportFormMstID, UrgeStatus = 0 });
            // A second urge in state 2, which the filter UrgeState 0 must leave out.
            new PDAApi().AddReturnID(new Tst_UrgeDeliver { TransportFormMstID = mst.TransportFormMstID, UrgeStatus = 2 });
            var page = JObject.Parse(new WareHouseAPIV1().GetUrgeDelivery("WH-LOCAL-KEY", "{\"OSDeliveryCode\":\"" + mst.OSDeliveryCode + "\",\"UrgeState\":0,\"PageSize\":10,\"PageIndex\":1}"));
            // TotalCount is 1, and the single result's UrgeID is the open urge's key, so paging
            // counts only rows in the asked state.
            Assert.Equal(1, (int)page["TotalCount"]);
            Assert.Equal(open, (long)Assert.Single((JArray)page["ResultList"])["UrgeID"]);
        }
    }
}
