using Beyond.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J43: cache administration of BaseApi (Addtest, GetCacheKeyAll, ClealAllCache to BaseApil).</summary>
    public class CacheAdminTests
    {
        private static JToken Call(System.Action<BaseApi> method)
        {
            return JToken.Parse(Http.Run("/API/BaseApi.asmx", "", c => method(new BaseApi())));
        }

        [Fact]
        public void Warmed_cache_keys_are_listed_and_a_flush_clears_them()
        {
            Assert.Equal("success", (string)Call(a => a.Addtest()));
            var keys = Call(a => a.GetCacheKeyAll());
            Assert.Equal(200, (int)keys["Code"]);
            Assert.NotEmpty(keys["value"]);
            Assert.Equal(200, (int)Call(a => a.ClealAllCache())["Code"]);
            Assert.Empty(Call(a => a.GetCacheKeyAll())["value"]);
        }
    }
}
