/*
 * Each test seeds its own rows through PDAApi, calls a WareHouseAPIV1 method and checks both the
 * JSON answer and the stored rows. The freight test builds a member, a price rule and two freight
 * rows, all keyed on one random number. The weight test converts a pound weight into the order's
 * unit, reads it back and finds the log entry.
 */
using System;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Freight quote (WareHouseAPIV1.FreightCalculate to PRI_PriceRuleCloneBLL over the member group's price table) and weight correction (ResetWeightClone, GetWeight to TR_TransportOrderBLL).</summary>
    public class ChargingTests
    {
        [Fact]
        public void FreightCalculate_prices_the_weight_on_the_price_table_of_the_member_group()
        {
            var api = new PDAApi();
            // One random number serves as user, group and channel, so the rule FreightCalculate
            // finds can only be the one built here.
            int user = new Random().Next(100000, 999999);
            api.Add(new Mem_UserDtl { UserGuid = Guid.NewGuid(), UserID = user, GroupID = user });
            int price = (int)api.AddReturnID(new PRI_PriceRule { ChannelID = user, WarehouseID = 4, GroupID = user, CurrencyID = 1, WeightUnitID = 2, PriceStatus = 1, BeginDateTime = DateTime.Now.AddDays(-1), EndDateTime = DateTime.Now.AddDays(1) });
            api.Add(new PRI_PriceFreightValue { PriceID = price, StartWeight = 0, EndWeight = 10, FreightTypeID = 1, PriceValue = 30m, DeleteUser = 0 });
            // The 1.2 in the expected sum is the 2.2 weight less this row's StartWeight of 1. Then
            // 1.2 / 0.5 = 2.4 rounds up to 3 units, and 3 * 8 = 24 is added to 30.
            api.Add(new PRI_PriceFreightValue { PriceID = price, StartWeight = 1, EndWeight = 10, FreightTypeID = 3, UnitWeight = 0.5m, PriceValue = 8m, DeleteUser = 0 });
            var quote = JObject.Parse(new WareHouseAPIV1().FreightCalculate("WH-LOCAL-KEY", user, 4, user, 2.2m, 2));
            Assert.Equal("54.00", (string)quote["StrOut"]); // first weight 30 + ceil(1.2 / 0.5) * 8
            Assert.Equal("1", (string)quote["StrOut2"]);
        }

        [Fact]
        public void ResetWeightClone_stores_a_weight_in_pounds_in_the_order_unit_and_GetWeight_reads_it_back()
        {
            var api = new PDAApi();
            var order = Rows.Order();
            api.Edit(new TR_TransportOrderMst { WeightUnit = 2 }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            // The call below passes unit 1, which matches FromUnitID, so 5 * 0.4536 = 2.268 is
            // stored in the order's unit 2.
            api.Add(new Sys_WeightUnitConverter { FromUnitID = 1, ToUnitID = 2, ToValue = 0.4536m });
            var wh = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(wh.ResetWeightClone("WH-LOCAL-KEY", order.TransportOrderCode, 5m, new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY"), 1))["BoolOut"]);
            var weight = JObject.Parse(wh.GetWeight("WH-LOCAL-KEY", order.TransportOrderCode));
            Assert.Equal(2.268m, (decimal)weight["DecimalOut"]);
            Assert.Equal(2, (int)weight["IntOut"]);
            // The log's author is the 7 encrypted into the call, and its text records the old
            // weight and the new one.
            Assert.NotNull(api.Get<Log_OrderLog>(a => a.RelateID == order.TransportOrderID && a.CreateUserID == 7 && a.Remarks == "运单重量由2.0000更改为2.268"));
            Assert.Equal("转运单不存在", (string)JObject.Parse(wh.GetWeight("WH-LOCAL-KEY", Rows.Code("TR")))["ErrMsg"]);
        }
    }
}
