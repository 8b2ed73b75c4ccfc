/*
 * Calls the partner order API directly and checks two things: GetAddress answers a JSON address,
 * and SetInWareHouse answers a message for a wrong key or an empty code and an empty string when
 * both are valid.
 */
using BRARIBEX.Api;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The BRARIBEX partner order API (OrderApiV1), whose methods answer without a BLL.</summary>
    public class PartnerOrderApiTests
    {
        [Fact]
        public void GetAddress_answers_an_address_and_SetInWareHouse_checks_its_key_and_code()
        {
            var api = new OrderApiV1();
            Assert.Equal("示例用户", (string)JObject.Parse(api.GetAddress("X"))["TrueName"]);
            Assert.Equal("APi密匙不对", api.SetInWareHouse("KW", "OS1"));
            Assert.Equal("物流号码为空", api.SetInWareHouse("<order-api-key>", ""));
            Assert.Equal("", api.SetInWareHouse("<order-api-key>", "OS1"));
        }
    }
}
