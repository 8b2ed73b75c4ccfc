using Beyond.Business.API;
using Beyond.Entity.TransportNew;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J26: VPOST bags (WareHouseAPIV1.CloseBagCode to VpostBll.CloseBagCode).</summary>
    public class VpostBagTests
    {
        [Fact]
        public void CloseBagCode_completes_a_known_bag_only()
        {
            string code = Rows.Code("VP");
            new PDAApi().Add(new Tr_VpostLogisticsTransferDtl { Id = new System.Random().Next(1, int.MaxValue), LogisticsTransferDtlCode = code, StatusFlag = 1 });
            var api = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(api.CloseBagCode("WH-LOCAL-KEY", code, 7))["BoolOut"]);
            var bag = new PDAApi().Get<Tr_VpostLogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == code);
            Assert.Equal((short)2, bag.StatusFlag);
            Assert.Equal(7, bag.CompleteUser);
            Assert.False((bool?)JObject.Parse(api.CloseBagCode("WH-LOCAL-KEY", Rows.Code("VP"), 7))["BoolOut"] ?? false);
        }
    }
}
