using Beyond.Business.API;
using Beyond.Entity.DBEntity.Transport;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J25: postal bags (WareHouseAPIV1.SubmitWbWeight to WbCommon.SubmitWbWeight).</summary>
    public class WbBagTests
    {
        [Fact]
        public void SubmitWbWeight_weighs_a_known_bag_only()
        {
            string code = Rows.Code("WB");
            new PDAApi().Add(new Tst_WbBagCode { BagCode = code, WarehouseCode = "HK", Status = 0 });
            var api = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(api.SubmitWbWeight("WH-LOCAL-KEY", 12.5m, code))["BoolOut"]);
            Assert.Equal(12.5m, new PDAApi().Get<Tst_WbBagCode>(a => a.BagCode == code).Weight);
            Assert.False((bool?)JObject.Parse(api.SubmitWbWeight("WH-LOCAL-KEY", 12.5m, Rows.Code("WB")))["BoolOut"] ?? false);
        }
    }
}
