/*
 * Checks the rush-inbound lookup and claim booking through the warehouse service. GetTupleData
 * answers with tuples serialized as Item1 to Item5. ClaimRushInsertData takes such a tuple as
 * JSON: the claim ID, the forecast fields, then the items to add.
 */
using System;
using System.Linq;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Rush inbound (WareHouseAPIV1.GetTupleData to Adm_RearfreightConfigBLL.GetTupleData).</summary>
    public class RushInboundTests
    {
        [Fact]
        public void GetTupleData_lists_the_rush_channels_of_a_warehouse_with_courier_code_and_product_name()
        {
            var api = new PDAApi();
            // A random warehouse ID keeps configs from other runs out of the list.
            int house = new Random().Next(100000, 900000);
            string courier = Rows.Code("EX");
            int courierId = api.AddReturnID(new Tst_TransportChannel { ChannelCode = courier, ChannelName = "Courier", StatusFlag = 1, DeleteUser = 0 });
            int productId = api.AddReturnID(new Tst_TransportChannel { ChannelCode = Rows.Code("P"), ChannelName = "Rush Air", StatusFlag = 1, DeleteUser = 0 });
            api.Add(new Adm_RearfreightConfig { WareHoseId = house, ChannelId = courierId, ProductId = productId, SupportClaimRush = true, DeleteUser = 0 });
            api.Add(new Adm_RearfreightConfig { WareHoseId = house, ChannelId = courierId, ProductId = productId, SupportClaimRush = false, DeleteUser = 0 });
            // There are three configs: rush allowed, rush refused, and rush allowed with a
            // negative product ID that names no channel.
            api.Add(new Adm_RearfreightConfig { WareHoseId = house, ChannelId = courierId, ProductId = -productId, SupportClaimRush = true, DeleteUser = 0 });
            var rows = JArray.Parse(new WareHouseAPIV1().GetTupleData("WH-LOCAL-KEY", house));
            // The config without a product channel is still listed, with an empty product name.
            Assert.Equal("", (string)rows.Single(r => (int)r["Item4"] == -productId)["Item2"]);
            // Single also proves that the refused config is left out, since it shares this product
            // ID.
            var row = rows.Single(r => (int)r["Item4"] == productId);
            Assert.Equal(courier, (string)row["Item1"]);
            Assert.Equal("Rush Air", (string)row["Item2"]);
            Assert.Equal(productId, (int)row["Item4"]);
            Assert.Equal(house, (int)row["Item5"]);
        }

        [Fact]
        public void ClaimRushInsertData_books_the_claim_as_a_forecast_with_its_order()
        {
            string code = Rows.Code("CL");
            int claimId = new PDAApi().AddReturnID(new Tst_TransportClaim { DeliveryCode = code, UserCode = "U1", Weight = 2m, StatusFlag = 0, DeleteUser = 0 });
            // The item's SpecValue is the claim's delivery code, so the product info row can be
            // found by that code afterwards.
            var answer = JObject.Parse(new WareHouseAPIV1().ClaimRushInsertData("WH-LOCAL-KEY", "{\"Item1\":" + claimId + ",\"Item2\":{\"WarehouseID\":4},\"Item3\":[{\"isAdd\":true,\"fromItem\":{\"ProductName\":\"Robot\"},\"productInfo\":{\"SpecValue\":\"" + code + "\"}}]}"));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            var mst = new PDAApi().Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
            Assert.False(string.IsNullOrEmpty(mst.TransportOrderCode));
            // The booked forecast takes the claim's delivery code as OSDeliveryCode and gets an
            // order code, which is also written back onto the claim.
            Assert.Equal(mst.TransportOrderCode, new PDAApi().Get<Tst_TransportClaim>(a => a.TransportClaimID == claimId).TransportOrderCode);
            var info = new PDAApi().Get<Sys_ProductInfo>(a => a.SpecValue == code);
            Assert.Equal(new PDAApi().Get<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID).TransportFormItemID, info.TransportFormItemID);
            Assert.Equal(mst.TransportFormMstID, info.TransportFormMstID);
        }
    }
}
