using System;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J14: rush inbound (WareHouseAPIV1.GetTupleData to Adm_RearfreightConfigBLL.GetTupleData).</summary>
    public class RushInboundTests
    {
        [Fact]
        public void GetTupleData_lists_the_rush_channels_of_a_warehouse_with_courier_code_and_product_name()
        {
            var api = new PDAApi();
            int house = new Random().Next(100000, 900000);
            string courier = Rows.Code("EX");
            int courierId = api.AddReturnID(new Tst_TransportChannel { ChannelCode = courier, ChannelName = "Courier", StatusFlag = 1, DeleteUser = 0 });
            int productId = api.AddReturnID(new Tst_TransportChannel { ChannelCode = Rows.Code("P"), ChannelName = "Rush Air", StatusFlag = 1, DeleteUser = 0 });
            api.Add(new Adm_RearfreightConfig { WareHoseId = house, ChannelId = courierId, ProductId = productId, SupportClaimRush = true, DeleteUser = 0 });
            api.Add(new Adm_RearfreightConfig { WareHoseId = house, ChannelId = courierId, ProductId = productId, SupportClaimRush = false, DeleteUser = 0 });
            var rows = JArray.Parse(new WareHouseAPIV1().GetTupleData("WH-LOCAL-KEY", house));
            var row = Assert.Single(rows);
            Assert.Equal(courier, (string)row["Item1"]);
            Assert.Equal("Rush Air", (string)row["Item2"]);
            Assert.Equal(productId, (int)row["Item4"]);
            Assert.Equal(house, (int)row["Item5"]);
        }
    }
}
