using Beyond.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J05: the HK pickup counter (HKPointPDAAPI) lets in only the HK PDA key with a UID encrypted by it.</summary>
    public class HkPickupTests
    {
        [Fact]
        public void Counter_methods_refuse_another_key_and_a_uid_not_made_with_the_hk_key()
        {
            const string Key = "HKPDA-LOCAL-KEY";
            var api = new HKPointPDAAPI();
            string foreignUid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            foreach (string answer in new[] { api.InGetPackageByPassword("WH-LOCAL-KEY", "123456", new EncryptCore().Encrypt("7", Key, Key)), api.InReturnGoods(Key, "TR1", foreignUid) })
            {
                var json = JObject.Parse(answer);
                Assert.False((bool)json["responseSuccess"]);
                Assert.Equal("请升级最新版，密钥不正确", (string)json["responseErrMsg"]);
            }
        }
    }
}
