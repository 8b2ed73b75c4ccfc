/*
 * Checks two receiving lookups of the warehouse API. The courier-number test walks one code
 * through three states, unused, taken by a live order and taken by a deleted order, and expects
 * False, True, then False. An empty code gets a plain error message instead of a JSON boolean.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Inbound receiving — whether a domestic courier number is already taken by a live order; the print detail of a parcel.</summary>
    public class InboundTests
    {
        [Fact]
        public void ExistsDomesticDeliveryCode_sees_live_orders_only()
        {
            var api = new WareHouseAPIV1();
            var order = Rows.Order();
            string code = Rows.Code("SF");
            // The answer is a JSON string, so the quotes are part of the expected text.
            Assert.Equal("\"False\"", api.ExistsDomesticDeliveryCode("WH-LOCAL-KEY", code));
            new PDAApi().Edit(new TR_TransportOrderMst { DomesticDeliveryCode = code }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            Assert.Equal("\"True\"", api.ExistsDomesticDeliveryCode("WH-LOCAL-KEY", code));
            // Marking the order deleted frees the code again without changing
            // DomesticDeliveryCode.
            new PDAApi().Edit(new TR_TransportOrderMst { DeleteUser = 1 }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            Assert.Equal("\"False\"", api.ExistsDomesticDeliveryCode("WH-LOCAL-KEY", code));
            Assert.Equal("参数不能为空", api.ExistsDomesticDeliveryCode("WH-LOCAL-KEY", ""));
        }

        [Fact]
        public void GetFromPrintDetail_succeeds_for_a_forecast_parcel_only()
        {
            var api = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(api.GetFromPrintDetail("WH-LOCAL-KEY", Rows.Forecast().OSDeliveryCode))["Sucess"]);
            // An unknown code may come back without the Sucess field, so a missing value counts as
            // false.
            Assert.False((bool?)JObject.Parse(api.GetFromPrintDetail("WH-LOCAL-KEY", Rows.Code("OS")))["Sucess"] ?? false);
        }
    }
}
