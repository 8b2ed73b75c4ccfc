/*
 * Checks two consolidation calls of the warehouse API over an order whose forecasts are marked
 * IsMerger. The check test gives an order two forecasts and scans one of them as user 7. It
 * expects one checked parcel of two in the answer, and the checker recorded on that forecast only.
 * The list test expects only the forecast with bin B-02 to be listed, filtered by warehouse 4 and
 * a new channel.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Consolidation — checking the parcels of a merged order (WareHouseAPIV1.CheckTransport to WarehouseMergeAPIBLL, by ExecuteBLL) and the list of parcels waiting to be merged (GetMergerOperationList to WarehousePrintAPIBLL).</summary>
    public class MergeCheckTests
    {
        [Fact]
        public void CheckTransport_ticks_the_parcel_for_the_scanning_user_and_counts_the_checked_ones_of_the_order()
        {
            var order = Rows.Order();
            // The local copy and the stored row get the same new code, so forecasts created with
            // it below link to this order.
            order.TransportOrderCode = Rows.Code("DD");
            new PDAApi().Edit(new TR_TransportOrderMst { TransportOrderCode = order.TransportOrderCode }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            var first = Rows.Forecast(orderCode: order.TransportOrderCode);
            var second = Rows.Forecast(orderCode: order.TransportOrderCode);
            // The edit matches by order code, so it marks both forecasts as merged.
            new PDAApi().Edit(new TR_TransportFromMst { IsMerger = true }, (TR_TransportFromMst a) => a.TransportOrderCode == order.TransportOrderCode);
            var answer = JObject.Parse(new WareHouseAPIV1().CheckTransport("WH-LOCAL-KEY", first.OSDeliveryCode, 7));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            // IntOut counts the checked parcels, 1 after this scan, and IntOut2 the order's
            // parcels, 2. A missing field turns into -1, so the assertion fails rather than
            // throws.
            Assert.Equal(1, (int?)answer["IntOut"] ?? -1);
            Assert.Equal(order.TransportOrderCode, (string)answer["StrOut"]);
            Assert.Equal(2, (int?)answer["IntOut2"] ?? -1);
            Assert.Equal(7, Rows.Reload(first).ForeignCheckUser);
            // The second forecast was not scanned, so its checker stays null.
            Assert.Null(Rows.Reload(second).ForeignCheckUser);
        }

        [Fact]
        public void GetMergerOperationList_lists_the_merge_parcels_waiting_in_the_warehouse_for_the_chosen_channel()
        {
            // The channel is cut to ten characters.
            string channel = Rows.Code("M").Substring(0, 10);
            var order = Rows.Order();
            var waiting = Rows.Forecast("B-02", order.TransportOrderCode, 2);
            // This second forecast of the same order has no bin, and it must stay off the list.
            Rows.Forecast(null, order.TransportOrderCode, 10);
            // The edit matches by order code, so it sets merge, channel and warehouse 4 on both
            // forecasts.
            new PDAApi().Edit(new TR_TransportFromMst { IsMerger = true, ChannelCode = channel, WarehouseID = 4 }, (TR_TransportFromMst a) => a.TransportOrderCode == order.TransportOrderCode);
            var list = JArray.Parse(new WareHouseAPIV1().GetMergerOperationList("WH-LOCAL-KEY", "{\"WarehouseID\":4,\"ChannelCode\":\"" + channel + "\"}"));
            Assert.Equal(waiting.OSDeliveryCode, (string)Assert.Single(list)["DeliveryCode"]);
            Assert.Equal(order.TransportOrderCode, (string)list[0]["TransportOrderCode"]);
            Assert.Equal("B-02", (string)list[0]["StoreCode"]);
        }
    }
}
