/*
 * Drives the sorting services on rows made by Rows and checks their JSON or comma-separated
 * replies, along with the rows those replies change. The LED test reads back the emptied bin and
 * its log row. The PDA test first logs a user in through the sorting service and passes the
 * returned UserID to the sort call. The goods test encrypts a user id itself with a shared key.
 */
using Beyond.API;
using Beyond.Business.Admin;
using Beyond.Business.API;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>LED-wall sorting (PDASorting.PackageNewSorting to PDAApi.NewPDASorting) and PDA sorting (PDASorting.PDAPackageSorting and PDAAPIV1.PDASelectGoods to PDAApi.PDASelectGood).</summary>
    public class SortingTests
    {
        [Fact]
        public void PackageNewSorting_answers_the_channel_of_a_shelved_forecast_and_clears_its_bin()
        {
            var mst = Rows.Forecast("C03");
            new PDAApi().Edit(new TR_TransportFromMst { ChannelCode = "HKPOST", ProductChannelID = 12, CarryPort = 3 }, a => a.TransportFormMstID == mst.TransportFormMstID);
            // Http.Run is given the service path and an empty query. The JSON reply carries the
            // channel code in Message, together with the product channel 12 and carry port 3 set
            // just above.
            var answer = JObject.Parse(Http.Run("/API/PDASorting.asmx", "", c => new PDASorting().PackageNewSorting("HKPDA-LOCAL-KEY", mst.OSDeliveryCode)));
            Assert.Equal("HKPOST", (string)answer["Message"]);
            Assert.Equal(12, (int)answer["ProductID"]);
            Assert.Equal(3, (int)answer["CarPortsID"]);
            // Sorting empties the forecast's store code, which started as C03, and writes a log
            // row tied to the forecast's key.
            Assert.Equal("", Rows.Reload(mst).ForeignStoreCode);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Descriptions == "LED分拣清库位"));
        }

        [Fact]
        public void PDAPackageSorting_lets_in_a_user_logged_in_through_the_sorting_service()
        {
            var user = new Adm_User { UserName = Rows.Code("srt"), Password = MD5Helper.MD5("pw"), TrueName = "Sorter", DeleteUser = 0 };
            new Adm_UserBLL().Add(user);
            // The UserID from the login answer, not the raw user key, is what PDAPackageSorting
            // takes as its first argument.
            string uid = (string)JObject.Parse(Http.Run("/API/PDASorting.asmx", "", c => new PDASorting().AdminLoginAPI(user.UserName, "pw", "127.0.0.1")))["UserID"];
            var mst = Rows.Forecast();
            // The forecast has no product channel set, so the reply is MessageType 1 with the text
            // for an empty product code.
            var answer = JObject.Parse(Http.Run("/API/PDASorting.asmx", "", c => new PDASorting().PDAPackageSorting(uid, "HKPDA-LOCAL-SORTING-KEY", "1", mst.OSDeliveryCode)));
            Assert.Equal(1, (int)answer["MessageType"]);
            Assert.Equal("产品代码：空", (string)answer["MessageContent"]);
        }

        [Fact]
        public void PDASelectGoods_tells_a_code_without_forecast_from_one_that_awaits_a_claim()
        {
            const string Ks = "SZPDA-LOCAL-KEY";
            // User id 7 is encrypted with the key passed as both the second and the third
            // argument, the same way as in TransitBatchTests.
            string uid = new EncryptCore().Encrypt("7", Ks, Ks), claimed = Rows.Code("CL");
            // Both replies start with Y and end with 0. Only the middle field changes once a
            // Tst_TransportClaim row holds the scanned code.
            Assert.Equal("Y,无预报,0", new PDAAPIV1().PDASelectGoods(Rows.Code("NO"), Ks, uid));
            new PDAApi().Add(new Tst_TransportClaim { DeliveryCode = claimed, DeleteUser = 0 });
            Assert.Equal("Y,待认领,0", new PDAAPIV1().PDASelectGoods(claimed, Ks, uid));
        }
    }
}
