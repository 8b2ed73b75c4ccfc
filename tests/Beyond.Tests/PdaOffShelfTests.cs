/*
 * Tests taking parcels off their bins through the HK PDA service and claiming wait-off lists
 * through the TR PDA service. After each call the rows are reloaded to check bins, times, logs and
 * claim owners. Forecasts come from Rows.Forecast, given a bin and, when grouped, an order code.
 * Orders come from Rows.Order with a number, and CheckPayFlagAPI shows Order(2) counting as paid
 * and Order(0) as not. The key and encrypted user id are reused from PdaShelvingTests.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Lorlaria.Entity.DBEntity;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>PDA off-shelf with checks (HKPDAAPI to PDAApi.OffShelf, OffShelfandCheckAPI, CheckPayFlag; TRPDAAPIV1 wait-off list to TaoBaoPDAApi).</summary>
    public class PdaOffShelfTests
    {
        private const string Key = PdaShelvingTests.HkKey;
        private static readonly string Uid = PdaShelvingTests.Uid;

        [Fact]
        public void OffShelfAPI_empties_the_bin_and_logs_it()
        {
            var mst = Rows.Forecast("C03");
            // A successful off-shelf answers "Y", empties the bin to "", stamps OffChelfTime and
            // writes an order log.
            Assert.Equal("Y", new HKPDAAPI().OffShelfAPI(mst.OSDeliveryCode, "C03", Key, Uid));
            var row = Rows.Reload(mst);
            Assert.Equal("", row.ForeignStoreCode);
            Assert.NotNull(row.OffChelfTime);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Descriptions == "货物下架"));
            // Scanning an order's code off-shelves every forecast linked to it; here two forecasts
            // sit on the same bin.
            var box = Rows.Order();
            var box1 = Rows.Forecast("C03", box.TransportOrderCode);
            var box2 = Rows.Forecast("C03", box.TransportOrderCode);
            Assert.Equal("Y", new HKPDAAPI().OffShelfAPI(box.TransportOrderCode, "C03", Key, Uid));
            Assert.All(new[] { box1, box2 }, p => Assert.Equal("", Rows.Reload(p).ForeignStoreCode));
        }

        [Fact]
        public void Shelving_and_off_shelf_keep_their_times_in_the_parcels_operate_time_row()
        {
            var mst = Rows.Forecast();
            // Shelving first, with last argument 0, sets ListingTime; the off-shelf then adds
            // OffShelfTime, and both must land in one TR_OperateTime row.
            Assert.Equal("Y", new HKPDAAPI().ChangeWarehouseAPI(mst.OSDeliveryCode, "F01", Key, Uid, 0));
            Assert.Equal("Y", new HKPDAAPI().OffShelfAPI(mst.OSDeliveryCode, "F01", Key, Uid));
            var time = Assert.Single(new PDAApi().GetList<TR_OperateTime>(a => a.TransportMstID == mst.TransportFormMstID));
            Assert.NotNull(time.ListingTime);
            Assert.NotNull(time.OffShelfTime);
        }

        [Fact]
        public void OffShelfAPI_checks_the_scanned_bin_and_refuses_unshelved_and_unknown_codes()
        {
            var mst = Rows.Forecast("D01");
            var api = new HKPDAAPI();
            // A bin other than the stored one is refused, and the stored bin D01 stays in place.
            Assert.Equal("扫描的库位信息错误，该货物应在D01库位", api.OffShelfAPI(mst.OSDeliveryCode, "D02", Key, Uid));
            Assert.Equal("D01", Rows.Reload(mst).ForeignStoreCode);
            // A forecast that has no bin cannot be taken off, and a code matching no row is
            // reported as unknown.
            Assert.Equal("订单没有上架，不能下架。", api.OffShelfAPI(Rows.Forecast().OSDeliveryCode, "", Key, Uid));
            Assert.Equal("订单号码不存在", api.OffShelfAPI(Rows.Code("NO"), "", Key, Uid));
        }

        [Fact]
        public void OffShelfandCheckAPI_needs_a_paid_order_that_the_parcel_belongs_to()
        {
            var paid = Rows.Order(2);
            var unpaid = Rows.Order(0);
            var mine = Rows.Forecast("E01", paid.TransportOrderCode);
            var other = Rows.Forecast("E01", unpaid.TransportOrderCode);
            var api = new HKPDAAPI();
            Assert.Equal("Y", api.CheckPayFlagAPI(paid.TransportOrderCode, Key));
            Assert.Equal("N", api.CheckPayFlagAPI(unpaid.TransportOrderCode, Key));
            // The order is given by its domestic waybill code, while the parcel is given by its
            // own delivery code.
            Assert.Equal("该转运单未支付", api.OffShelfandCheckAPI(unpaid.DomesticDeliveryCode, other.OSDeliveryCode, Key, Uid));
            // For a paid order, a parcel from another order is refused with a message naming both
            // codes.
            Assert.Equal("包裹" + other.OSDeliveryCode + "不属于转运单" + paid.TransportOrderCode, api.OffShelfandCheckAPI(paid.DomesticDeliveryCode, other.OSDeliveryCode, Key, Uid));
            Assert.Equal("Y", api.OffShelfandCheckAPI(paid.DomesticDeliveryCode, mine.OSDeliveryCode, Key, Uid));
            Assert.Equal("", Rows.Reload(mine).ForeignStoreCode);
        }

        [Fact]
        public void WaitOffList_claims_shelved_parcels_of_paid_orders_for_one_picker_until_he_leaves()
        {
            const string Ks = "SZPDA-LOCAL-KEY";
            // The random picker id falls in a six-digit range, and picker + 1 gives a second,
            // different picker.
            int picker = new System.Random().Next(100000, 900000);
            string uid = new EncryptCore().Encrypt(picker.ToString(), Ks, Ks), other = new EncryptCore().Encrypt((picker + 1).ToString(), Ks, Ks);
            var api = new TRPDAAPIV1();
            var paid = Rows.Order(2);
            var unpaid = Rows.Order(1);
            var mine = Rows.Forecast("W01", paid.TransportOrderCode);
            var waiting = Rows.Forecast("W02", unpaid.TransportOrderCode);
            // The forecasts are also tied to their orders by TransportOrderID, in addition to the
            // order code passed to Rows.Forecast.
            new PDAApi().Edit(new TR_TransportFromMst { TransportOrderID = paid.TransportOrderID }, a => a.TransportFormMstID == mine.TransportFormMstID);
            new PDAApi().Edit(new TR_TransportFromMst { TransportOrderID = unpaid.TransportOrderID }, a => a.TransportFormMstID == waiting.TransportFormMstID);
            // Each entry reads order code|parcel code|bin. Asking for the list also records this
            // picker as OffReadUserID on the listed parcel, while the unpaid order's parcel is
            // left out.
            string list = api.GetWaitOffList(uid, Ks);
            Assert.Contains(paid.TransportOrderCode + "|" + mine.OSDeliveryCode + "|W01", list);
            Assert.DoesNotContain(waiting.OSDeliveryCode, list);
            Assert.Equal(picker, Rows.Reload(mine).OffReadUserID);
            // A second picker's list leaves out the parcel the first picker already holds.
            Assert.DoesNotContain(mine.OSDeliveryCode, api.GetWaitOffList(other, Ks));
            // LeaveOffList answers "Y~" and resets the claim to 0.
            Assert.Equal("Y~", api.LeaveOffList(uid, Ks));
            Assert.Equal(0, Rows.Reload(mine).OffReadUserID);
        }
    }
}
