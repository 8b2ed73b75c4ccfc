/*
 * Covers the two VPOST bag calls of the warehouse service: closing a bag by its code, and adding a
 * new bag to a batch. Both are checked through the stored bag row read back by its code.
 */
using Beyond.Business.API;
using Beyond.Entity.TransportNew;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>VPOST bags (WareHouseAPIV1.CloseBagCode and AddVpostBagCode to VpostBll).</summary>
    public class VpostBagTests
    {
        [Fact]
        public void CloseBagCode_completes_a_known_bag_only()
        {
            string code = Rows.Code("VP");
            // StatusFlag 1 marks the bag as open; closing it must move it to 2.
            new PDAApi().Add(new Tr_VpostLogisticsTransferDtl { LogisticsTransferDtlCode = code, StatusFlag = 1 });
            var api = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(api.CloseBagCode("WH-LOCAL-KEY", code, 7))["BoolOut"]);
            var bag = new PDAApi().Get<Tr_VpostLogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == code);
            Assert.Equal((short)2, bag.StatusFlag);
            Assert.Equal(7, bag.CompleteUser);
            // The cast to bool? followed by ?? false also accepts a reply that has no BoolOut at
            // all for the unknown bag.
            Assert.False((bool?)JObject.Parse(api.CloseBagCode("WH-LOCAL-KEY", Rows.Code("VP"), 7))["BoolOut"] ?? false);
        }

        [Fact]
        public void AddVpostBagCode_adds_a_bag_to_an_open_batch_and_answers_its_id()
        {
            // The batch is stored with StatusFlag 1, the open state the test name refers to.
            int batch = new PDAApi().AddReturnID(new Tr_VpostLogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("VB"), StatusFlag = 1 });
            string code = Rows.Code("VP");
            var answer = JObject.Parse(new WareHouseAPIV1().AddVpostBagCode("WH-LOCAL-KEY", 7, batch, code));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            var bag = new PDAApi().Get<Tr_VpostLogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == code);
            // StrOut2 carries the new bag's Id as text, and the bag's MstId points back to the
            // batch.
            Assert.Equal(bag.Id.ToString(), (string)answer["StrOut2"]);
            Assert.Equal(batch, bag.MstId);
        }
    }
}
