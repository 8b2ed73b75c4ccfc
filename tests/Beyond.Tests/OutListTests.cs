using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J27: the outbound work lists (WareHouseAPIV1.GetExWarehouseScanningList2 to WarehousePrintAPIBLL, over sp_WarehouseOutList; the others by ExecuteBLL over the out views).</summary>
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

        [Fact]
        public void The_out_view_lists_show_the_parcel_of_the_channel_and_the_pull_list_the_shelved_parcel_of_an_order()
        {
            string channel = Rows.Code("C").Substring(0, 10), orderCode = Rows.Code("TR");
            var parcel = Rows.Forecast("A-01", orderCode);
            new PDAApi().Add(new Tst_TransportOrder { TransportOrderCode = orderCode, VWarehouseID = 4, DeleteUser = 0 });
            new PDAApi().Add(new Tst_TransportFromMst { DeliveryCode = parcel.OSDeliveryCode, TransportOrderCode = orderCode, VWarehouseID = 4, ChannelCode = channel, StoreCode = "A-01", PayFlag = 2, IsMerger = false, DeleteUser = 0 });
            var api = new WareHouseAPIV1();
            string param = "{\"WarehouseID\":4,\"ChannelCode\":\"" + channel + "\"}";
            foreach (var json in new[] { api.GetExWarehouseScanningList("WH-LOCAL-KEY", param), api.GetTransportWaitOutView("WH-LOCAL-KEY", param), api.GetTransportWaitOut("WH-LOCAL-KEY", param), api.GetFiveTransportWaitOut("WH-LOCAL-KEY", param) })
                Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(json))["DeliveryCode"]);
            Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(api.GetGerWarehouseScanningList("WH-LOCAL-KEY", param)))["OSDeliveryCode"]);
            Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(api.GetTransportEOut("WH-LOCAL-KEY", param)))["customer_hawb"]);
            Assert.Contains(JArray.Parse(api.GetFiveTransportPull("WH-LOCAL-KEY", "")), a => (string)a["OSDeliveryCode"] == parcel.OSDeliveryCode);
        }
    }
}
