/*
 * Checks two warehouse API lookups by code against newly seeded orders and forecasts. The ID-card
 * test seeds three orders, gives only the first an ID-card detail row and marks the third deleted
 * through DeleteUser. It then asks for all three codes as one comma-separated list. The bill test
 * links a forecast to an order and reads the order back through the forecast's courier code.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>ID-card downloads for customs (WareHouseAPIV1.GetDownLoadIdCardInfoByCode to TR_TransportOrderBLL.GetDownLoadIdCardInfo) and the bill of a parcel (GetBillByDeliveryCode to WarehouseInAPIBLL).</summary>
    public class IdCardDownloadTests
    {
        [Fact]
        public void GetDownLoadIdCardInfoByCode_lists_the_id_cards_of_the_asked_live_orders()
        {
            var first = Rows.Order();
            var second = Rows.Order();
            var gone = Rows.Order();
            new PDAApi().Add(new TR_TransportOrderDtl { TransportOrderID = first.TransportOrderID, IDCard = "110101199001011234", IDCardFile = "/id/a.jpg" });
            // A nonzero DeleteUser makes this order not live, so it must drop out of the answer.
            new PDAApi().Edit(new TR_TransportOrderMst { DeleteUser = 1 }, (TR_TransportOrderMst a) => a.TransportOrderID == gone.TransportOrderID);
            var list = JArray.Parse(new WareHouseAPIV1().GetDownLoadIdCardInfoByCode("WH-LOCAL-KEY", first.TransportOrderCode + "," + second.TransportOrderCode + "," + gone.TransportOrderCode));
            // Two rows are expected, for the first and second orders, with the deleted one left
            // out.
            Assert.Equal(2, list.Count);
            // The order of the two rows is not fixed, so the first order's row is picked out by
            // its code.
            var card = list[0]["TransportOrderCode"].ToString() == first.TransportOrderCode ? list[0] : list[1];
            Assert.Equal("110101199001011234", (string)card["IDCard"]);
            Assert.Equal(first.DomesticDeliveryCode, (string)card["DomesticDeliveryCode"]);
        }

        [Fact]
        public void GetBillByDeliveryCode_answers_the_order_of_the_scanned_parcel()
        {
            var order = Rows.Order();
            var mst = Rows.Forecast(null, order.TransportOrderCode);
            var bill = JObject.Parse(new WareHouseAPIV1().GetBillByDeliveryCode("WH-LOCAL-KEY", mst.OSDeliveryCode));
            Assert.Equal(order.TransportOrderID, (int)bill["TransportOrderID"]);
            Assert.Equal(order.DomesticDeliveryCode, (string)bill["DomesticDeliveryCode"]);
        }
    }
}
