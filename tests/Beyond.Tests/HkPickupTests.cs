/*
 * Checks the HK pickup counter API through its JSON answers and the order rows it changes. The
 * first test gives each counter call one wrong credential and expects the same refusal for both:
 * the warehouse key with a valid HK uid, or the HK key with a uid encrypted under the warehouse
 * key. The second test stores a pickup code on an order and checks that the off-shelf call moves
 * StatusFlag only when that code is given.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The HK pickup counter (HKPointPDAAPI) lets in only the HK PDA key with a UID encrypted by it.</summary>
    public class HkPickupTests
    {
        [Fact]
        public void Counter_methods_refuse_another_key_and_a_uid_not_made_with_the_hk_key()
        {
            const string Key = "HKPDA-LOCAL-KEY";
            var api = new HKPointPDAAPI();
            // This uid is made with the warehouse key rather than the HK key, so in the second
            // call only the uid is wrong.
            string foreignUid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            // The first call has the wrong key but a valid HK uid, and the second has the right
            // key but the foreign uid, so each fault is tested on its own.
            foreach (string answer in new[] { api.InGetPackageByPassword("WH-LOCAL-KEY", "123456", new EncryptCore().Encrypt("7", Key, Key)), api.InReturnGoods(Key, "TR1", foreignUid) })
            {
                var json = JObject.Parse(answer);
                Assert.False((bool)json["responseSuccess"]);
                Assert.Equal("请升级最新版，密钥不正确", (string)json["responseErrMsg"]);
            }
        }

        [Fact]
        public void InPackageOffShelf_releases_a_parcel_only_against_its_pickup_code()
        {
            const string Key = "HKPDA-LOCAL-KEY";
            var order = Rows.Order();
            // Only QuickQueryCode is set on the edit object, and the later off-shelf call must
            // present this same value.
            new PDAApi().Edit(new TR_TransportOrderMst { QuickQueryCode = "654321" }, a => a.TransportOrderID == order.TransportOrderID);
            string uid = new EncryptCore().Encrypt("7", Key, Key);
            // Every code argument is empty here, so the order must be refused and left at
            // StatusFlag 1.
            var empty = JObject.Parse(new HKPointPDAAPI().InPackageOffShelf(Key, order.TransportOrderCode, "", "", "", uid));
            Assert.False((bool)empty["responseSuccess"]);
            Assert.Equal("提货码错误", (string)empty["responseErrMsg"]);
            long? id = order.TransportOrderID;
            Assert.Equal((short)1, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id).StatusFlag);
            // The pickup code goes in the fourth argument, and a match is what lets the release
            // through.
            Assert.True((bool)JObject.Parse(new HKPointPDAAPI().InPackageOffShelf(Key, order.TransportOrderCode, "", "654321", "", uid))["responseSuccess"]);
            // StatusFlag goes from 1 to 100 only after the call with the matching code.
            Assert.Equal((short)100, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == id).StatusFlag);
        }
    }
}
