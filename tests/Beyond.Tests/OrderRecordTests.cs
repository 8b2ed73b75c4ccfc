using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J30: updating an order record (WareHouseAPIV1.UpdateTransportOrder to TR_TransportOrderBLL.UpdateTransportOrder, by ExecuteBLL).</summary>
    public class OrderRecordTests
    {
        [Fact]
        public void UpdateTransportOrder_sets_the_dispose_tag_and_logs_the_operator()
        {
            var order = Rows.Order();
            var json = "{\"TransportOrderID\":" + order.TransportOrderID + ",\"TransportOrderCode\":\"" + order.TransportOrderCode + "\",\"DisposeTag\":\"2\"}";
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateTransportOrder("WH-LOCAL-KEY", json, "7"));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            Assert.Equal("2", new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == order.TransportOrderID).DisposeTag);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == order.TransportOrderID && a.OrderCode == order.TransportOrderCode && a.CreateUserID == 7));
        }
    }
}
