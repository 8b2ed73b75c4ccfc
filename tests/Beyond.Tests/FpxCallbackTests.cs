/*
 * Posts to the FPXCallback handler through Http.Run and checks its answers. A response_type=e
 * probe echoes the e value, and a request without a key or with an unknown one is refused. A known
 * key with a shipping number that matches no order leaves a Log_LogisticApi row.
 */
using System.Collections.Generic;
using Beyond.API.CallbackUrl;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The 4PX tracking callback (FPXCallback.ashx): the auth echo and the key checks before any track is stored; the log of a track it cannot place.</summary>
    public class FpxCallbackTests
    {
        [Fact]
        public void Callback_echoes_the_auth_probe_and_refuses_a_missing_or_unknown_key()
        {
            // The probe is sent as the query string, while later requests pass key and json in a
            // dictionary.
            Assert.Equal("abc", Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "response_type=e&e=abc"));
            var noKey = JObject.Parse(Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "", null, new System.Collections.Generic.Dictionary<string, string> { { "json", "{}" } }));
            Assert.Equal("FAIL", (string)noKey["status"]);
            var badKey = JObject.Parse(Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "", null, new System.Collections.Generic.Dictionary<string, string> { { "key", Rows.Code("K") }, { "json", "{}" } }));
            Assert.Equal("无效的钥匙", (string)badKey["message"]);
        }

        [Fact]
        public void Callback_logs_a_track_of_an_unknown_order_with_its_code_and_text_in_their_columns()
        {
            string key = Rows.Code("K"), shipping = Rows.Code("TR");
            // Only CallbackKey matters on this row; the key must exist in configuration for the
            // callback to get past the key check.
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { CallbackKey = key, DeleteUser = 0 });
            string json = "{\"msg_type\":\"updateStatus\",\"shippingNo\":\"" + shipping + "\",\"status\":\"PKG_ARRIVE\"}";
            Http.Run(new FPXCallback(), "/API/CallbackUrl/FPXCallback.ashx", "", null, new Dictionary<string, string> { { "key", key }, { "json", json } });
            // The shipping number lands in the TransportOrderCode column and the text in Message.
            Assert.Equal("FPX回推轨迹未找到转运单", new PDAApi().Get<Log_LogisticApi>(a => a.TransportOrderCode == shipping).Message);
        }
    }
}
