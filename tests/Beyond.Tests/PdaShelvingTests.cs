/*
 * Tests putting parcels onto bins through the HK PDA service and recording VPost bins, reloading
 * rows afterwards to check bin, warehouse, user and log. The key and encrypted user id are
 * internal so that PdaOffShelfTests can reuse them. Id 7 reappears in the user columns the service
 * writes.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>PDA shelving (HKPDAAPI.ChangeWarehouseAPI to PDAApi.ChangeWarehouseHKAPI, VPostUpShelfAPI to PDAApi.VPostUpShelf).</summary>
    public class PdaShelvingTests
    {
        internal const string HkKey = "trpdaV01", HkUidKey = "USER_ID_KEY_PLACEHOLDER";
        /// <summary>
        /// User id 7 is encrypted with HkUidKey, and the asserts expect 7 in each user column
        /// written.
        /// </summary>
        internal static readonly string Uid = new EncryptCore().Encrypt("7", HkUidKey, HkUidKey);

        [Fact]
        public void ChangeWarehouseAPI_puts_a_received_forecast_on_a_bin_of_warehouse_6()
        {
            var mst = Rows.Forecast();
            // A last argument of 0 shelves the parcel; the refusal below shows that 1 asks to move
            // an already shelved one.
            Assert.Equal("Y", new HKPDAAPI().ChangeWarehouseAPI(mst.OSDeliveryCode, "A01-02", HkKey, Uid, 0));
            var row = Rows.Reload(mst);
            Assert.Equal("A01-02", row.ForeignStoreCode);
            Assert.Equal(6, row.WarehouseID);
            Assert.Equal(7, row.ForeignShelvesUser);
            Assert.Equal(7, row.HKWarehouseInUser);
            // Shelving also writes an order log under the forecast's id.
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Descriptions == "货物上架"));
        }

        [Fact]
        public void ChangeWarehouseAPI_refuses_long_bins_moves_of_unshelved_and_unreceived_parcels_and_a_wrong_key()
        {
            var mst = Rows.Forecast();
            var api = new HKPDAAPI();
            // A bin code longer than the service allows is refused; shorter codes such as A01-02
            // pass.
            Assert.Equal("库位长度异常", api.ChangeWarehouseAPI(mst.OSDeliveryCode, "A01-02-0304", HkKey, Uid, 0));
            Assert.Equal("订单没有上架，不允许移库。", api.ChangeWarehouseAPI(mst.OSDeliveryCode, "A01", HkKey, Uid, 1));
            // status: 0 gives a forecast that was never received, and it cannot be shelved.
            Assert.Equal("该预报没有入库操作，请补全操作！", api.ChangeWarehouseAPI(Rows.Forecast(status: 0).OSDeliveryCode, "A01", HkKey, Uid, 0));
            Assert.Equal("请升级最新版，密匙不正确", api.ChangeWarehouseAPI(mst.OSDeliveryCode, "A01", "KH", Uid, 0));
            // None of the refused calls wrote a bin, so ForeignStoreCode is still null.
            Assert.Null(Rows.Reload(mst).ForeignStoreCode);
        }

        [Fact]
        public void ChangeWarehouseAPI_shelves_every_forecast_of_a_weighed_merged_box_and_refuses_an_unweighed_one()
        {
            var order = Rows.Order();
            var mst = Rows.Forecast(orderCode: order.TransportOrderCode);
            // Shelving by the order code shelves its forecasts and also sets warehouse 6 on the
            // order row.
            Assert.Equal("Y", new HKPDAAPI().ChangeWarehouseAPI(order.TransportOrderCode, "B02", HkKey, Uid, 0));
            Assert.Equal("B02", Rows.Reload(mst).ForeignStoreCode);
            long? id = order.TransportOrderID;
            Assert.Equal(6, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id).WarehouseID);

            // Weight 0m makes an unweighed merged box, which the service refuses to shelve.
            var light = new TR_TransportOrderMst { TransportOrderCode = Rows.Code("TR"), Weight = 0m, DeleteUser = 0 };
            new PDAApi().Add(light);
            Assert.Equal("合箱单需要称重后才能上架", new HKPDAAPI().ChangeWarehouseAPI(light.TransportOrderCode, "B02", HkKey, Uid, 0));
        }

        [Fact]
        public void VPostUpShelfAPI_adds_the_bin_once_and_edits_it_on_a_second_scan()
        {
            string code = Rows.Code("VP");
            // A second scan of the same code edits the existing row, so one row remains and it
            // holds the newer bin.
            Assert.Equal("Y", new HKPDAAPI().VPostUpShelfAPI(code, "V01", HkKey, Uid));
            Assert.Equal("Y", new HKPDAAPI().VPostUpShelfAPI(code, "V02", HkKey, Uid));
            var rows = new PDAApi().GetList<Tr_VPostUpShelf>(a => a.DeliveryCode == code && a.DeleteUser == 0);
            Assert.Single(rows);
            Assert.Equal("V02", rows[0].StoreCode);
            Assert.Equal(7, rows[0].UserID);
        }
    }
}
