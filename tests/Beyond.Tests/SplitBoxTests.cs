/*
 * Checks that printing a packing list for a forecast writes one log row naming the parcel code and
 * the printing user.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Box splitting (WareHouseAPIV1.AddSplitBoxLog to TR_TransportFromSplitBLL.AddSplitBoxLog).</summary>
    public class SplitBoxTests
    {
        [Fact]
        public void AddSplitBoxLog_logs_the_packing_list_print_of_a_forecast()
        {
            var mst = Rows.Forecast();
            // Passes the forecast's key and code with user 7. The log row is then found by that
            // key and its description, and must carry the same code and user.
            var answer = JObject.Parse(new WareHouseAPIV1().AddSplitBoxLog("WH-LOCAL-KEY", mst.TransportFormMstID, mst.OSDeliveryCode, 7));
            Assert.True((bool)answer["BoolOut"]);
            var log = new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Descriptions == "打印装箱单");
            Assert.Equal(mst.OSDeliveryCode, log.OrderCode);
            Assert.Equal(7, log.CreateUserID);
        }
    }
}
