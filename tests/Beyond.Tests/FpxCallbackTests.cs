using Beyond.API.CallbackUrl;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J34: the 4PX tracking callback (FPXCallback.ashx): the auth echo and the key checks before any track is stored.</summary>
    public class FpxCallbackTests
    {
        [Fact]
        public void Callback_echoes_the_auth_probe_and_refuses_a_missing_or_unknown_key()
        {
            Assert.Equal("abc", Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "response_type=e&e=abc"));
            var noKey = JObject.Parse(Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "", null, new System.Collections.Generic.Dictionary<string, string> { { "json", "{}" } }));
            Assert.Equal("FAIL", (string)noKey["status"]);
            var badKey = JObject.Parse(Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "", null, new System.Collections.Generic.Dictionary<string, string> { { "key", Rows.Code("K") }, { "json", "{}" } }));
            Assert.Equal("无效的钥匙", (string)badKey["message"]);
        }
    }
}
