/*
 * Checks two record updates of the warehouse API. One sends a JSON order holding only id, code and
 * DisposeTag. It expects the tag stored and a log row for the operator id given as the third
 * argument. The other sends a uid encrypting user 7 under the warehouse key and expects the
 * checker and check time set on the forecast.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using BeyondV3.Utility;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Updating an order record (WareHouseAPIV1.UpdateTransportOrder to TR_TransportOrderBLL.UpdateTransportOrder, by ExecuteBLL) and checking a forecast (UpdateTransportFromMst to TR_TransportFromBLL).</summary>
    public class OrderRecordTests
    {
        [Fact]
        public void UpdateTransportOrder_sets_the_dispose_tag_and_logs_the_operator()
        {
            var order = Rows.Order();
            var json = "{\"TransportOrderID\":" + order.TransportOrderID + ",\"TransportOrderCode\":\"" + order.TransportOrderCode + "\",\"DisposeTag\":\"2\"}";
            // The operator is passed as the string "7" and must appear as CreateUserID 7 on the
            // log row.
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateTransportOrder("WH-LOCAL-KEY", json, "7"));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            Assert.Equal("2", new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == order.TransportOrderID).DisposeTag);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == order.TransportOrderID && a.OrderCode == order.TransportOrderCode && a.CreateUserID == 7));
        }

        [Fact]
        public void UpdateTransportFromMst_records_who_checked_the_forecast_and_when()
        {
            var mst = Rows.Forecast();
            // This uid is made with the warehouse key, the same key the call is given.
            string uid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateTransportFromMst("WH-LOCAL-KEY", mst.OSDeliveryCode, uid));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            var row = Rows.Reload(mst);
            Assert.Equal(7, row.ForeignCheckUser);
            // Only the presence of a check time is tested, not its value.
            Assert.NotNull(row.ForeignCheckTime);
        }
    }
}
