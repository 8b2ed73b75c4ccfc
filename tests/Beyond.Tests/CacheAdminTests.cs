/*
 * Checks cache administration through BaseApi and OMSChecking. Call runs a BaseApi method inside
 * Http.Run on the asmx path and parses the string it returns as JSON. The first test plants its
 * own HttpRuntime.Cache entry to show that listing and flushing touch only the API's warmed keys.
 * The second walks ClearChache through an empty token, an unknown one and a known one.
 */
using Beyond.API;
using Beyond.API.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Cache administration of BaseApi (Addtest, GetCacheKeyAll, ClealAllCache to BaseApil) and of OMSChecking.ClearChache.</summary>
    public class CacheAdminTests
    {
        private static JToken Call(System.Action<BaseApi> method)
        {
            return JToken.Parse(Http.Run("/API/BaseApi.asmx", "", c => method(new BaseApi())));
        }

        [Fact]
        public void Warmed_cache_keys_are_listed_and_a_flush_clears_them_but_not_others_entries()
        {
            string other = Rows.Code("NOTOURS");
            System.Web.HttpRuntime.Cache.Insert(other, "kept");
            Assert.Equal("success", (string)Call(a => a.Addtest()));
            var keys = Call(a => a.GetCacheKeyAll());
            Assert.Equal(200, (int)keys["Code"]);
            Assert.NotEmpty(keys["value"]);
            // The planted key must stay out of the listing, and after ClealAllCache it must still
            // hold "kept".
            Assert.DoesNotContain(other, keys["value"].Values<string>());
            Assert.Equal(200, (int)Call(a => a.ClealAllCache())["Code"]);
            Assert.Empty(Call(a => a.GetCacheKeyAll())["value"]);
            Assert.Equal("kept", System.Web.HttpRuntime.Cache.Get(other));
        }

        [Fact]
        public void ClearChache_needs_a_known_platform_token()
        {
            string token = Rows.Platform();
            var api = new OMSChecking();
            Assert.Equal("参数不能为空[Token]", api.ClearChache("", ""));
            Assert.Equal("参数不存在系统中[Token]", api.ClearChache(Rows.Code("TK"), ""));
            Assert.Equal("全部清理缓存清理成功", api.ClearChache(token, ""));
        }
    }
}
