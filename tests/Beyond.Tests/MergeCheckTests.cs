using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J19: consolidation — checking the parcels of a merged order (WareHouseAPIV1.CheckTransport to WarehouseMergeAPIBLL, by ExecuteBLL).</summary>
    public class MergeCheckTests
    {
        [Fact]
        public void CheckTransport_ticks_the_parcel_for_the_scanning_user_and_counts_the_checked_ones_of_the_order()
        {
            var order = Rows.Order();
            order.TransportOrderCode = Rows.Code("DD");
            new PDAApi().Edit(new TR_TransportOrderMst { TransportOrderCode = order.TransportOrderCode }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            var first = Rows.Forecast(orderCode: order.TransportOrderCode);
            var second = Rows.Forecast(orderCode: order.TransportOrderCode);
            new PDAApi().Edit(new TR_TransportFromMst { IsMerger = true }, (TR_TransportFromMst a) => a.TransportOrderCode == order.TransportOrderCode);
            var answer = JObject.Parse(new WareHouseAPIV1().CheckTransport("WH-LOCAL-KEY", first.OSDeliveryCode, 7));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            Assert.Equal(1, (int?)answer["IntOut"] ?? -1);
            Assert.Equal(order.TransportOrderCode, (string)answer["StrOut"]);
            Assert.Equal(2, (int?)answer["IntOut2"] ?? -1);
            Assert.Equal(7, Rows.Reload(first).ForeignCheckUser);
            Assert.Null(Rows.Reload(second).ForeignCheckUser);
        }
    }
}
