/*
 * Drives the outbound handover through the warehouse and PDA web services and checks the rows each
 * call leaves. Callers sign in with a user ID that EncryptCore encrypts under the service key, and
 * the key is passed as both encryption arguments. The warehouse service answers in JSON with
 * BoolOut, StrOut and ErrMsg. The PDA service answers in "~"-split text whose first field is "Y"
 * or "N". Most tests seed a master bill, bag or parcel and read it back after the call.
 */
using System;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Outbound handover — opening a master bill (WareHouseAPIV1.CreateLogisticsTransferMst to WareHouseApi and WarehouseWFOutBLL.InsertWarehouseOut, by ExecuteBLL), scanning parcels in and the day's count (GetOutCount over TrView_OutStoreCount), undoing it (RevocationOrder) and the PDA's boards (TRPDAAPIV1 to TaoBaoPDAApi).</summary>
    public class HandoverTests
    {
        [Fact]
        public void CreateLogisticsTransferMst_opens_the_day_s_next_master_bill_for_a_signed_in_user()
        {
            string house = Rows.Code("W");
            // User 7 encrypted this way is what the service reads as the operator, and the bill is
            // later expected to carry CreateUser 7.
            string uid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            var json = "{\"StrOPUserID\":\"" + uid + "\",\"WarehouseID\":4,\"WarehouseCode\":\"" + house + "\",\"DestinationPort\":\"GZG\"}";
            var answer = JObject.Parse(new WareHouseAPIV1().CreateLogisticsTransferMst("WH-LOCAL-KEY", json));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            // The bill code is the warehouse code, then the two-digit year, month and day, then a
            // two-digit sequence. A fresh warehouse code makes this the day's first bill, so the
            // sequence is 01.
            string code = house + DateTime.Now.ToString("yyMMdd") + "01";
            Assert.Equal(code, (string)answer["StrOut"]);
            var bill = new PDAApi().Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == code);
            Assert.Equal(7, bill.CreateUser);
            Assert.Equal(1, bill.Customs);
            // Replacing the encrypted ID with an undecodable value must give the sign-in error
            // instead of a bill.
            Assert.Equal("请登录后再操作", (string)JObject.Parse(new WareHouseAPIV1().CreateLogisticsTransferMst("WH-LOCAL-KEY", json.Replace(uid, "bad")))["ErrMsg"]);
        }

        [Fact]
        public void CompleteBag_seals_the_bag_with_the_weight_the_client_weighed()
        {
            int bag = new PDAApi().AddReturnID(new Tst_LogisticsTransferDtl { LogisticsTransferDtlCode = Rows.Code("BAG"), StatusFlag = 0 });
            // The bag starts open with StatusFlag 0, and sealing must set it to 1 and store the
            // 12.5 passed in.
            Assert.True((bool)JObject.Parse(new WareHouseAPIV1().CompleteBag("WH-LOCAL-KEY", bag, 7, 12.5m, 4))["BoolOut"]);
            var sealedBag = new PDAApi().Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == bag);
            Assert.Equal((short)1, sealedBag.StatusFlag);
            Assert.Equal(12.5m, sealedBag.Weight);
        }

        [Fact]
        public void RevocationOrder_takes_the_order_and_its_parcels_back_out_of_the_master_bill()
        {
            int mst = new PDAApi().AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("M"), StatusFlag = 0, OrderNum = 1 });
            var order = Rows.Order();
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            // The order and its parcel are both put on the master bill under bag ID 5, and the
            // bill's OrderNum starts at 1. Revoking must therefore clear both links and bring the
            // count to 0.
            new PDAApi().Edit(new TR_TransportOrderMst { LogisticsTransferMstID = mst, LogisticsTransferDtlID = 5 }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            new PDAApi().Edit(new TR_TransportFromMst { LogisticsTransferMstID = mst, LogisticsTransferDtlID = 5 }, (TR_TransportFromMst a) => a.TransportFormMstID == parcel.TransportFormMstID);
            var answer = JObject.Parse(new WareHouseAPIV1().RevocationOrder("WH-LOCAL-KEY", order.TransportOrderCode, 7));
            Assert.True((bool)answer["BoolOut"], (string)answer["StrOut"]);
            Assert.Equal(0, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == order.TransportOrderID).LogisticsTransferMstID);
            Assert.Equal(0, Rows.Reload(parcel).LogisticsTransferDtlID);
            Assert.Equal(0, new PDAApi().Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == mst).OrderNum);
            // A second revocation finds the order no longer on a bill and reports it with the
            // OrderNotInTransfer prefix.
            Assert.StartsWith("OrderNotInTransfer|||", (string)JObject.Parse(new WareHouseAPIV1().RevocationOrder("WH-LOCAL-KEY", order.TransportOrderCode, 7))["StrOut"]);
        }

        [Fact]
        public void TransferBoard_is_created_loaded_with_bags_weighed_and_closed_from_the_PDA()
        {
            const string Ks = "SZPDA-LOCAL-KEY";
            string uid = new EncryptCore().Encrypt("7", Ks, Ks);
            var pda = new TRPDAAPIV1();
            // The answer splits into Y, the board ID and the board code. The ID drives the later
            // calls, and the code is what the weight is set by.
            string[] created = pda.CreateTransferBoard(uid, 4, Ks).Split('~');
            Assert.Equal("Y", created[0]);
            int board = int.Parse(created[1]);
            string bag = Rows.Code("BAG");
            int bagId = new PDAApi().AddReturnID(new Tst_LogisticsTransferDtl { LogisticsTransferDtlCode = bag, StatusFlag = 1 });
            Assert.Equal("Y~", pda.RelateTransferBoard(uid, board, bag, Ks));
            Assert.Equal(board, new PDAApi().Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == bagId).LogisticsTransferBoardID);
            // The weight is sent as text and must be stored as the decimal 35.5.
            Assert.Equal("Y", pda.SetLogisticsTransferBoardWeight(uid, created[2], "35.5", Ks));
            Assert.Equal("Y~", pda.CloseTransferBoard(uid, board, Ks));
            var row = new PDAApi().Get<Tst_LogisticsTransferBoard>(a => a.LogisticsTransferBoardID == board);
            Assert.Equal(created[2], row.LogisticsTransferBoardCode);
            Assert.Equal(35.5m, row.Weight);
            Assert.Equal((short)1, row.StatusFlag);
            Assert.Equal(7, row.CompleteUser);
            // Once the board is closed, relating a bag to it is refused.
            Assert.Equal("N~分拨单不存在或已关闭", pda.RelateTransferBoard(uid, board, bag, Ks));
        }

        [Fact]
        public void GetOutCount_counts_the_day_s_handovers_of_the_warehouse_and_of_the_user()
        {
            // A random warehouse ID keeps handovers from other runs out of the counts.
            int house = new Random().Next(1000000, int.MaxValue);
            int mst = new PDAApi().AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("LT"), VWarehouseID = house, StatusFlag = 0 });
            foreach (int user in new[] { 7, 7, 8 })
            {
                var json = "{\"LogisticsTransferMstID\":" + mst + ",\"OPUserID\":" + user + ",\"WarehouseId\":" + house + ",\"DeliveryCode\":\"" + Rows.PaidParcel("FPX").OSDeliveryCode + "\"}";
                var answer = JObject.Parse(new WareHouseAPIV1().SetLogisticsTransferByDeliveryCodeAll("WH-LOCAL-KEY", json));
                Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            }
            // The answer gives the warehouse's count, then the user's: three parcels in all, two
            // of them by user 7, gives "3-2".
            Assert.Equal("3-2", new WareHouseAPIV1().GetOutCount("WH-LOCAL-KEY", 7, house));
        }
    }
}
