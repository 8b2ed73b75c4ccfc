/*
 * Checks relabelling an order's domestic waybill through the HK PDA service and through
 * WareHouseAPIV1. Both paths must leave the same result: the new code on the order, user 7 as
 * ChangeOrderUser, and a log naming the old and new codes. The PDA path answers plain strings,
 * while the warehouse path answers JSON with BoolOut and ErrMsg.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Relabel a parcel (HKPDAAPI.ChangeOrder to PDAApi.ChangeOrder; WareHouseAPIV1.ChangeTransportOrder to TR_TransportOrderBLL, which hands on to it).</summary>
    public class RelabelTests
    {
        [Fact]
        public void ChangeOrder_swaps_the_domestic_waybill_and_logs_both_numbers()
        {
            var order = Rows.Order();
            string label = Rows.Code("YT");
            // The PDA path finds the order by its current domestic waybill code, not by its order
            // code.
            Assert.Equal("Y", new HKPDAAPI().ChangeOrder(order.DomesticDeliveryCode, label, PdaShelvingTests.HkKey, PdaShelvingTests.Uid));
            long? id = order.TransportOrderID;
            var row = new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id);
            Assert.Equal(label, row.DomesticDeliveryCode);
            Assert.Equal(7, row.ChangeOrderUser);
            // The log remark is built from both codes, so a match shows the old and new numbers
            // were both recorded.
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == id && a.Remarks == "面单由" + order.DomesticDeliveryCode + "换为" + label));
        }

        [Fact]
        public void ChangeOrder_refuses_an_empty_label_an_unknown_order_and_a_wrong_key()
        {
            var api = new HKPDAAPI();
            // An empty new label is refused even for an existing order.
            Assert.Equal("单号不能为空", api.ChangeOrder(Rows.Order().TransportOrderCode, "", PdaShelvingTests.HkKey, PdaShelvingTests.Uid));
            Assert.Equal("订单号码不存在", api.ChangeOrder(Rows.Code("NO"), "X1", PdaShelvingTests.HkKey, PdaShelvingTests.Uid));
            // A wrong key is refused before the order or label matter.
            Assert.Equal("请升级最新版，密匙不正确", api.ChangeOrder("X", "X1", "KH", PdaShelvingTests.Uid));
        }

        [Fact]
        public void ChangeTransportOrder_records_the_new_waybill_its_changer_and_a_log()
        {
            var order = Rows.Order();
            string label = Rows.Code("YT");
            string uid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            // This path finds the order by its order code and takes the user id encrypted with the
            // warehouse key.
            var answer = JObject.Parse(new WareHouseAPIV1().ChangeTransportOrder("WH-LOCAL-KEY", order.TransportOrderCode, label, uid));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            long? id = order.TransportOrderID;
            var row = new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id);
            Assert.Equal(label, row.DomesticDeliveryCode);
            Assert.Equal(7, row.ChangeOrderUser);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == id && a.Remarks == "面单由" + order.DomesticDeliveryCode + "换为" + label));
            // An unknown order code comes back as ErrMsg inside the JSON answer.
            Assert.Equal("订单号码不存在", (string)JObject.Parse(new WareHouseAPIV1().ChangeTransportOrder("WH-LOCAL-KEY", Rows.Code("NO"), label, uid))["ErrMsg"]);
        }
    }
}
