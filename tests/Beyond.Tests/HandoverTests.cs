using System;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J24: outbound handover — opening a master bill (WareHouseAPIV1.CreateLogisticsTransferMst to WareHouseApi and WarehouseWFOutBLL.InsertWarehouseOut, by ExecuteBLL), scanning parcels in and the day's count (GetOutCount over TrView_OutStoreCount).</summary>
    public class HandoverTests
    {
        [Fact]
        public void CreateLogisticsTransferMst_opens_the_day_s_next_master_bill_for_a_signed_in_user()
        {
            string house = Rows.Code("W");
            string uid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            var json = "{\"StrOPUserID\":\"" + uid + "\",\"WarehouseID\":4,\"WarehouseCode\":\"" + house + "\",\"DestinationPort\":\"HKG\"}";
            var answer = JObject.Parse(new WareHouseAPIV1().CreateLogisticsTransferMst("WH-LOCAL-KEY", json));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            string code = house + DateTime.Now.ToString("yyMMdd") + "01";
            Assert.Equal(code, (string)answer["StrOut"]);
            Assert.Equal(7, new PDAApi().Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == code).CreateUser);
            Assert.Equal("请登录后再操作", (string)JObject.Parse(new WareHouseAPIV1().CreateLogisticsTransferMst("WH-LOCAL-KEY", json.Replace(uid, "bad")))["ErrMsg"]);
        }

        [Fact]
        public void CompleteBag_seals_the_bag_with_the_weight_the_client_weighed()
        {
            int bag = new PDAApi().AddReturnID(new Tst_LogisticsTransferDtl { LogisticsTransferDtlCode = Rows.Code("BAG"), StatusFlag = 0 });
            Assert.True((bool)JObject.Parse(new WareHouseAPIV1().CompleteBag("WH-LOCAL-KEY", bag, 7, 12.5m, 4))["BoolOut"]);
            var sealedBag = new PDAApi().Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == bag);
            Assert.Equal((short)1, sealedBag.StatusFlag);
            Assert.Equal(12.5m, sealedBag.Weight);
        }

        [Fact]
        public void GetOutCount_counts_the_day_s_handovers_of_the_warehouse_and_of_the_user()
        {
            int house = new Random().Next(1000000, int.MaxValue);
            int mst = new PDAApi().AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("LT"), VWarehouseID = house, StatusFlag = 0 });
            foreach (int user in new[] { 7, 7, 8 })
            {
                var json = "{\"LogisticsTransferMstID\":" + mst + ",\"OPUserID\":" + user + ",\"WarehouseId\":" + house + ",\"DeliveryCode\":\"" + Rows.PaidParcel("FPX").OSDeliveryCode + "\"}";
                var answer = JObject.Parse(new WareHouseAPIV1().SetLogisticsTransferByDeliveryCodeAll("WH-LOCAL-KEY", json));
                Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            }
            Assert.Equal("3-2", new WareHouseAPIV1().GetOutCount("WH-LOCAL-KEY", 7, house));
        }
    }
}
