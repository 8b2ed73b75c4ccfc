/*
 * Weighs postal bags by their code. It also reads the UPU out-label of a bag whose batch is on a
 * channel that has label printing enabled for the queried warehouse.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.Transport;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Postal bags (WareHouseAPIV1.SubmitWbWeight to WbCommon.SubmitWbWeight; GetPrintOutLabelByUpu to WarehouseWFOutBLL.GetPrintOutLabel).</summary>
    public class WbBagTests
    {
        [Fact]
        public void SubmitWbWeight_weighs_a_known_bag_only()
        {
            string code = Rows.Code("WB");
            // Status 0 and warehouse HK. Only the weight is checked after the call.
            new PDAApi().Add(new Tst_WbBagCode { BagCode = code, WarehouseCode = "HK", Status = 0 });
            var api = new WareHouseAPIV1();
            Assert.True((bool)JObject.Parse(api.SubmitWbWeight("WH-LOCAL-KEY", 12.5m, code))["BoolOut"]);
            Assert.Equal(12.5m, new PDAApi().Get<Tst_WbBagCode>(a => a.BagCode == code).Weight);
            // An unknown bag code is refused, and a reply without BoolOut also counts as refused.
            Assert.False((bool?)JObject.Parse(api.SubmitWbWeight("WH-LOCAL-KEY", 12.5m, Rows.Code("WB")))["BoolOut"] ?? false);
        }

        [Fact]
        public void GetPrintOutLabelByUpu_gives_the_label_where_the_channel_prints_labels_for_the_warehouse()
        {
            var api = new PDAApi();
            string channel = Rows.Code("CH"), code = Rows.Code("UPU");
            // Next's upper bound is exclusive, so the warehouse id falls between 100000 and
            // 899999. A random id keeps this run's config row apart from rows left by earlier
            // runs.
            int house = new System.Random().Next(100000, 900000);
            int company = api.AddReturnID(new Sys_LogisticsCompany { ChannelCode = channel, DeleteUser = 0 });
            // The batch reaches the channel through LogisticsID, which points at the logistics
            // company row holding the channel code.
            int batch = api.AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("B"), LogisticsID = company });
            api.Add(new Tst_LogisticsTransferDtl { LogisticsTransferMstID = batch, LogisticsTransferDtlCode = code, Weight = 3m });
            // The setting is stored for this channel, this warehouse and product 0, with AttrValue
            // 1.
            api.Add(new Sys_TransportConfigAttr { ChannelCode = channel, WarehouseId = house, ProductId = 0, AttrKey = "IsEnabledPrintLabel", AttrValue = "1" });
            // StrOut holds the label as a JSON string, and the label's ChannelCode is the batch's
            // channel.
            var label = JObject.Parse((string)JObject.Parse(new WareHouseAPIV1().GetPrintOutLabelByUpu("WH-LOCAL-KEY", code, house))["StrOut"]);
            Assert.Equal(channel, (string)label["ChannelCode"]);
            // For warehouse house+1 no setting exists, and StrOut is empty.
            Assert.Equal("", (string)JObject.Parse(new WareHouseAPIV1().GetPrintOutLabelByUpu("WH-LOCAL-KEY", code, house + 1))["StrOut"]);
        }
    }
}
