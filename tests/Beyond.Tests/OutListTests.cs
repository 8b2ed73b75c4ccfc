/*
 * Checks the outbound work lists of the warehouse API. The first test drives the stored-procedure
 * list through a new order and forecast. The rest seed old-system rows (Tst_TransportOrder and
 * Tst_TransportFromMst) in warehouse 4 on a new ten-character channel, so lists queried by
 * warehouse and channel see only that test's parcels. OldParcel builds such a parcel with a pay
 * record and returns the request JSON left open, so callers can add filters before the closing
 * brace.
 */
using System;
using System.Linq;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The outbound work lists (WareHouseAPIV1.GetExWarehouseScanningList2 to WarehousePrintAPIBLL, over sp_WarehouseOutList; the others by ExecuteBLL over the out views).</summary>
    public class OutListTests
    {
        [Fact]
        public void GetExWarehouseScanningList2_lists_the_paid_parcels_still_to_ship_with_their_open_services()
        {
            // Filtering the list by this new member code keeps out parcels of other tests.
            string member = Rows.Code("U");
            var order = Rows.Order();
            new PDAApi().Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID, City = "Taipei" });
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            // AddedServices is stored as the code "6", and the list answers with that service's
            // text instead.
            new PDAApi().Edit(new TR_TransportFromMst { UserCode = member, AddedServices = "6" }, (TR_TransportFromMst a) => a.TransportFormMstID == parcel.TransportFormMstID);
            var list = JArray.Parse(new WareHouseAPIV1().GetExWarehouseScanningList2("WH-LOCAL-KEY", "{\"UserCode\":\"" + member + "\"}"));
            Assert.Single(list);
            // The list gives the forecast's courier code under TransportOrderCode.
            Assert.Equal(parcel.OSDeliveryCode, (string)list[0]["TransportOrderCode"]);
            Assert.Equal("Taipei", (string)list[0]["City"]);
            Assert.Equal("加固", (string)list[0]["AddedServices"]);
            // The pay state comes back as text, here the paid label.
            Assert.Equal("已支付", (string)list[0]["IsPay"]);
        }

        [Fact]
        public void The_out_view_lists_show_the_parcel_of_the_channel_and_the_pull_list_the_shelved_parcel_of_an_order()
        {
            // The channel is cut to ten characters. orderCode is a new code shared by the forecast
            // and the old-system rows.
            string channel = Rows.Code("C").Substring(0, 10), orderCode = Rows.Code("TR");
            var parcel = Rows.Forecast("A-01", orderCode);
            new PDAApi().Add(new Tst_TransportOrder { TransportOrderCode = orderCode, VWarehouseID = 4, DeleteUser = 0 });
            // This row mirrors the forecast: the same courier code and bin A-01, with PayFlag 2
            // and IsMerger false.
            new PDAApi().Add(new Tst_TransportFromMst { DeliveryCode = parcel.OSDeliveryCode, TransportOrderCode = orderCode, VWarehouseID = 4, ChannelCode = channel, StoreCode = "A-01", PayFlag = 2, IsMerger = false, DeleteUser = 0 });
            var api = new WareHouseAPIV1();
            string param = "{\"WarehouseID\":4,\"ChannelCode\":\"" + channel + "\"}";
            // These four lists answer under DeliveryCode, and the next two use OSDeliveryCode and
            // customer_hawb.
            foreach (var json in new[] { api.GetExWarehouseScanningList("WH-LOCAL-KEY", param), api.GetTransportWaitOutView("WH-LOCAL-KEY", param), api.GetTransportWaitOut("WH-LOCAL-KEY", param), api.GetFiveTransportWaitOut("WH-LOCAL-KEY", param) })
                Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(json))["DeliveryCode"]);
            Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(api.GetGerWarehouseScanningList("WH-LOCAL-KEY", param)))["OSDeliveryCode"]);
            Assert.Equal(parcel.OSDeliveryCode, (string)Assert.Single(JArray.Parse(api.GetTransportEOut("WH-LOCAL-KEY", param)))["customer_hawb"]);
            // The pull list takes no filter and may hold other tests' parcels, so Contains is used
            // rather than Single.
            Assert.Contains(JArray.Parse(api.GetFiveTransportPull("WH-LOCAL-KEY", "")), a => (string)a["OSDeliveryCode"] == parcel.OSDeliveryCode);
        }

        /// <summary>An old-system parcel (Tst_TransportFromMst) of a new order on a channel of its own in warehouse 4; returns the list request for that channel.</summary>
        private static string OldParcel(string channel, string storeCode, int deleteUser = 0, DateTime? outTime = null, DateTime? payTime = null)
        {
            string orderCode = Rows.Code("TR");
            var payGuid = Guid.NewGuid();
            // The order points at this record through OrderPayGuiID, so the order's pay time comes
            // from here.
            new PDAApi().Add(new Fin_OrderPay { OrderPayGUID = payGuid, PayTime = payTime });
            new PDAApi().Add(new Tst_TransportOrder { TransportOrderCode = orderCode, VWarehouseID = 4, WarehouseOutTime = outTime, OrderPayGuiID = payGuid, DeleteUser = 0 });
            // Each parcel gets a new courier code, while all parcels share the caller's channel
            // and warehouse 4.
            new PDAApi().Add(new Tst_TransportFromMst { DeliveryCode = Rows.Code("OS"), TransportOrderCode = orderCode, VWarehouseID = 4, ChannelCode = channel, StoreCode = storeCode, PayFlag = 2, IsMerger = false, DeleteUser = deleteUser });
            // The brace is left open so callers can add filter fields before closing it.
            return "{\"WarehouseID\":4,\"ChannelCode\":\"" + channel + "\"";
        }

        [Fact]
        public void The_out_view_lists_leave_deleted_parcels_out()
        {
            // A DeleteUser of 7 marks the parcel deleted, so it must be absent from all three
            // lists.
            string param = OldParcel(Rows.Code("C").Substring(0, 10), "A-01", deleteUser: 7) + "}";
            var api = new WareHouseAPIV1();
            Assert.Empty(JArray.Parse(api.GetGerWarehouseScanningList("WH-LOCAL-KEY", param)));
            Assert.Empty(JArray.Parse(api.GetTransportWaitOutView("WH-LOCAL-KEY", param)));
            Assert.Empty(JArray.Parse(api.GetTransportEOut("WH-LOCAL-KEY", param)));
        }

        [Fact]
        public void GetTransportWaitOutView_leaves_out_an_order_that_has_left_the_warehouse()
        {
            // A set WarehouseOutTime marks the order as having left, which removes it from the
            // waiting view.
            string param = OldParcel(Rows.Code("C").Substring(0, 10), "A-01", outTime: DateTime.Now) + "}";
            Assert.Empty(JArray.Parse(new WareHouseAPIV1().GetTransportWaitOutView("WH-LOCAL-KEY", param)));
        }

        [Fact]
        public void GetFiveTransportPull_lists_only_undeleted_parcels_with_a_bin_and_an_order()
        {
            // Three forecasts, each missing one thing: a bin, an order code, or live state.
            var noBin = Rows.Forecast(null, Rows.Code("TR"));
            var noOrder = Rows.Forecast("A-01", null);
            var deleted = Rows.Forecast("A-01", Rows.Code("TR"));
            new PDAApi().Edit(new TR_TransportFromMst { DeleteUser = 7 }, (TR_TransportFromMst a) => a.TransportFormMstID == deleted.TransportFormMstID);
            // Only codes are compared, since other tests' parcels may be listed too.
            var listed = JArray.Parse(new WareHouseAPIV1().GetFiveTransportPull("WH-LOCAL-KEY", "")).Select(a => (string)a["OSDeliveryCode"]).ToList();
            Assert.DoesNotContain(noBin.OSDeliveryCode, listed);
            Assert.DoesNotContain(noOrder.OSDeliveryCode, listed);
            Assert.DoesNotContain(deleted.OSDeliveryCode, listed);
        }

        [Fact]
        public void GetExWarehouseScanningList_filters_by_bin_and_pay_time_and_orders_as_asked()
        {
            // The three parcels share one channel: C-09 is paid earliest, C-01 next and the one
            // without a bin last. param is the first parcel's request, which names only warehouse
            // and channel, so it covers all three.
            string channel = Rows.Code("C").Substring(0, 10), param = OldParcel(channel, "C-09", payTime: new DateTime(2026, 11, 1));
            OldParcel(channel, "C-01", payTime: new DateTime(2026, 12, 1));
            OldParcel(channel, "", payTime: new DateTime(2026, 12, 5));
            var api = new WareHouseAPIV1();
            // Each call closes the request after the extra fields and returns the bins in the
            // order the list gives them.
            Func<string, string[]> stores = extra => JArray.Parse(api.GetExWarehouseScanningList("WH-LOCAL-KEY", param + extra + "}")).Select(a => (string)a["StoreCode"]).ToArray();
            // With no extra filter the bins come out ascending, the empty one first.
            Assert.Equal(new[] { "", "C-01", "C-09" }, stores(""));
            // HasStoreCode "1" keeps parcels with a bin, and "0" keeps those without.
            Assert.Equal(new[] { "C-01", "C-09" }, stores(",\"HasStoreCode\":\"1\""));
            Assert.Equal(new[] { "" }, stores(",\"HasStoreCode\":\"0\""));
            // The pay-time window takes in only C-01: the C-09 parcel was paid before it, and the
            // binless one after it.
            Assert.Equal(new[] { "C-01" }, stores(",\"isPayTime\":true,\"BeginPayTime\":\"2026-11-15T00:00:00\",\"EndPayTime\":\"2026-12-03T00:00:00\""));
            // OrderBy "2" gives the reverse of the default order here: C-09, C-01, then the empty
            // bin.
            Assert.Equal(new[] { "C-09", "C-01", "" }, stores(",\"OrderBy\":\"2\""));
        }
    }
}
