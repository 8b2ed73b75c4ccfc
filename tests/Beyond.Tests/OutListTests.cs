using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J27: the outbound work list (WareHouseAPIV1.GetExWarehouseScanningList2 to WarehousePrintAPIBLL, over sp_WarehouseOutList).</summary>
    public class OutListTests
    {
        [Fact]
        public void GetExWarehouseScanningList2_lists_the_paid_parcels_still_to_ship_with_their_open_services()
        {
            string member = Rows.Code("U");
            var order = Rows.Order();
            new PDAApi().Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID, City = "Taipei" });
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            new PDAApi().Edit(new TR_TransportFromMst { UserCode = member, AddedServices = "6" }, (TR_TransportFromMst a) => a.TransportFormMstID == parcel.TransportFormMstID);
            var list = JArray.Parse(new WareHouseAPIV1().GetExWarehouseScanningList2("WH-LOCAL-KEY", "{\"UserCode\":\"" + member + "\"}"));
            Assert.Single(list);
            Assert.Equal(parcel.OSDeliveryCode, (string)list[0]["TransportOrderCode"]);
            Assert.Equal("Taipei", (string)list[0]["City"]);
            Assert.Equal("加固", (string)list[0]["AddedServices"]);
            Assert.Equal("已支付", (string)list[0]["IsPay"]);
        }
    }
}
