/*
 * Seeds an unclaimed-goods row and sends UpdateClaim a JSON body naming it by TransportClaimID and
 * DeliveryCode. It then checks that StoreCode was written and that the remark was logged against
 * the claim's ID and delivery code.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Unclaimed goods (WareHouseAPIV1.UpdateClaim to WarehouseInAPIBLL.UpdateClaim).</summary>
    public class ClaimTests
    {
        [Fact]
        public void UpdateClaim_edits_the_claim_and_logs_its_remark()
        {
            string code = Rows.Code("CL");
            int id = new PDAApi().AddReturnID(new Tst_TransportClaim { DeliveryCode = code, StatusFlag = 0, DeleteUser = 0 });
            // The JSON is built by hand, so id and code must be the values just stored for the
            // edit and log lookups to find them.
            var json = "{\"TransportClaimID\":" + id + ",\"DeliveryCode\":\"" + code + "\",\"StoreCode\":\"K01\",\"Remark\":\"box torn\"}";
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateClaim("WH-LOCAL-KEY", json));
            Assert.True((bool)answer["BoolOut"]);
            Assert.Equal("K01", new PDAApi().Get<Tst_TransportClaim>(a => a.TransportClaimID == id).StoreCode);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == id && a.OrderCode == code && a.Remarks == "box torn"));
        }
    }
}
