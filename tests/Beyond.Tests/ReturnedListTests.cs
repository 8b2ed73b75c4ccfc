/*
 * Tests three WareHouseAPIV1 calls over the database: the returned list filtered by member,
 * cancelling a parcel by tracking number, and writing a carrier call's outcome back to an order.
 * Each test builds its rows through Rows and PDAApi and calls with the warehouse key and a JSON or
 * plain argument. It then reloads the rows or logs to check what changed.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Returns — the list of paid returns to send back (WareHouseAPIV1.GetReturnedList to WarehousePrintAPIBLL, over sp_WarehouseReturnedList), the cancelling of a parcel (CancelOrder, by ExecuteBLL) and the return carrier call written back to the order (UpdateTransportOrderApi).</summary>
    public class ReturnedListTests
    {
        [Fact]
        public void GetReturnedList_lists_the_paid_returns_of_the_member()
        {
            string member = Rows.Code("U");
            var order = Rows.Order();
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            // The member is linked through the order's forecast, not through the return records.
            new PDAApi().Edit(new TR_TransportFromMst { UserCode = member }, (TR_TransportFromMst a) => a.TransportFormMstID == parcel.TransportFormMstID);
            string newCode = Rows.Code("OS");
            // Both return records share the order, but only the one with PayFlag 1 is expected in
            // the list.
            new PDAApi().Add(new Tr_ReturnedOrderRecord { TransportOrderCode = order.TransportOrderCode, NewOSDeliveryCode = newCode, PayFlag = 1, DeleteUser = 0 });
            new PDAApi().Add(new Tr_ReturnedOrderRecord { TransportOrderCode = order.TransportOrderCode, NewOSDeliveryCode = Rows.Code("OS"), PayFlag = 0, DeleteUser = 0 });
            // The filter is passed as a JSON object holding UserCode.
            var list = JArray.Parse(new WareHouseAPIV1().GetReturnedList("WH-LOCAL-KEY", "{\"UserCode\":\"" + member + "\"}"));
            Assert.Single(list);
            Assert.Equal(newCode, (string)list[0]["NewOSDeliveryCode"]);
            // Each entry pairs the return's new code with the original parcel's delivery code.
            Assert.Equal(parcel.OSDeliveryCode, (string)list[0]["OSDeliveryCode"]);
        }

        [Fact]
        public void CancelOrder_marks_the_parcel_of_the_tracking_number_cancelled_and_logs_it()
        {
            var parcel = Rows.Forecast();
            // The tracking number is sent inside a JSON string.
            var answer = JObject.Parse(new WareHouseAPIV1().CancelOrder("WH-LOCAL-KEY", "{\"TrackNo\":\"" + parcel.OSDeliveryCode + "\"}"));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            // Cancelling sets StatusFlag to -15 and logs under both the parcel's id and its code.
            Assert.Equal((short)-15, Rows.Reload(parcel).StatusFlag);
            Assert.Equal("取消包裹", new PDAApi().Get<Log_OrderLog>(a => a.RelateID == parcel.TransportFormMstID && a.OrderCode == parcel.OSDeliveryCode).Descriptions);
        }

        [Fact]
        public void UpdateTransportOrderApi_writes_the_carrier_call_to_the_order_and_logs_its_outcome()
        {
            var order = Rows.Order();
            // The arguments are the order code, api flag 10, the carrier name, false for a failed
            // call, the failure text, and status 5 to set.
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateTransportOrderApi("WH-LOCAL-KEY", order.TransportOrderCode, 10, "NJE2OrderSystemWebService", false, "超时", 5));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            long? id = order.TransportOrderID;
            var row = new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id);
            Assert.Equal(10, row.ApiFlag);
            Assert.Equal("NJE2OrderSystemWebService", row.ApiName);
            Assert.Equal((short)5, row.StatusFlag);
            // The failed call is logged as the carrier name, a fixed failure marker and the error
            // text joined.
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == id && a.Remarks == "NJE2OrderSystemWebService失败：超时"));
        }
    }
}
