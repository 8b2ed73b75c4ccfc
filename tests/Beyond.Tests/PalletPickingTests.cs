/*
 * Checks that the sorting service's cardboard-data call reports a bag as complete only once its
 * pick row is finished. It adds an unfinished pick row, reads the answer, marks the row finished
 * and reads the answer again. Content encrypts the user id and returns the Content field of the
 * JSON the service sends back.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity.Transport;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Pallet picking (PDASorting.GetCardBoardData to PDAApi.GetCardBoardData).</summary>
    public class PalletPickingTests
    {
        private const string Key = "HKPDA-LOCAL-KEY";

        private static string Content(string bag)
        {
            // User id 7 is encrypted with the same key the service is called with.
            var uid = new EncryptCore().Encrypt("7", Key, Key);
            return (string)JObject.Parse(Http.Run("/API/PDASorting.asmx", "", c => new PDASorting().GetCardBoardData(bag, Key, uid)))["Content"];
        }

        [Fact]
        public void GetCardBoardData_reports_a_bag_complete_only_when_no_pick_is_unfinished()
        {
            string bag = Rows.Code("BAG");
            int id = new PDAApi().AddReturnID(new Tst_PickPackDetail { LogisticsTransferDtlCode = bag, IsFinish = false });
            // Content is compared as text, so the expected value must match the service's string
            // exactly rather than a JSON boolean.
            Assert.Equal("fasle", Content(bag));
            // Edit matches on the id that AddReturnID gave back, so only this bag's row is set to
            // finished.
            new PDAApi().Edit(new Tst_PickPackDetail { IsFinish = true }, a => a.PickPackDetailID == id);
            Assert.Equal("true", Content(bag));
        }
    }
}
