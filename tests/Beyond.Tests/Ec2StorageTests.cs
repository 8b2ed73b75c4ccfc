/*
 * Drives the scanner endpoint PutInAndOutStorage with conditions built by Scan and reads its
 * Status, SortingRule, Sound and tax flags. One test holds a parcel with an unfinished added
 * service until ReinforceComplete signs it off. The other holds an order with unpaid other costs
 * and then sends a non-numeric user.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.Param.Response.Common;
using Beyond.TaoBao.API;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>EC2.0 scan in/out storage and reinforced-packing sign-off (WareHouseAPIV1.PutInAndOutStorage, ReinforceComplete to WarehouseWFOutBLL).</summary>
    public class Ec2StorageTests
    {
        /// <summary>
        /// UserID and CompanyID are strings here; passing a non-numeric user is how the second test
        /// reaches the 9999 answer.
        /// </summary>
        private static OutstorageCondition Scan(string code, string user = "7") { return new OutstorageCondition { HawbCode = code, UserID = user, CompanyID = "1" }; }

        [Fact]
        public void PutInAndOutStorage_stops_an_unreinforced_parcel_and_ships_it_once_reinforced()
        {
            var order = Rows.Order();
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            // Service 6 is listed in AddedServices but absent from FinishedAddedServices, and that
            // is what stops the first scan.
            new PDAApi().Edit(new TR_TransportFromMst { AddedServices = "6", FinishedAddedServices = "" }, (TR_TransportFromMst a) => a.TransportFormMstID == parcel.TransportFormMstID);
            var api = new WareHouseAPIV1();
            var stopped = api.PutInAndOutStorage(Scan(parcel.OSDeliveryCode));
            Assert.Equal(4, stopped.Status);
            Assert.Equal(999, stopped.SortingRule);
            Assert.Equal(0, api.ReinforceComplete(new ReinforceCompleteCondition { HawbCode = parcel.OSDeliveryCode, UserID = "7" }).Status);
            // Signing off the same parcel a second time answers 2 instead of 0.
            Assert.Equal(2, api.ReinforceComplete(new ReinforceCompleteCondition { HawbCode = parcel.OSDeliveryCode, UserID = "7" }).Status);
            Assert.Equal("出库", api.PutInAndOutStorage(Scan(parcel.OSDeliveryCode)).Sound);
            // Once the parcel has shipped, scanning the order by its own code answers 3 rather
            // than shipping it again.
            Assert.Equal(3, api.PutInAndOutStorage(Scan(order.TransportOrderCode)).Status);
        }

        [Fact]
        public void PutInAndOutStorage_keeps_a_parcel_with_unpaid_tax_and_answers_9999_on_a_bad_user()
        {
            var order = Rows.Order();
            new PDAApi().Add(new Tst_TransitOtherCostsMst { TransportOrderCode = order.TransportOrderCode, OrderAmount = 12m, PayFlag = 1, DeleteUser = 0 });
            var api = new WareHouseAPIV1();
            var kept = api.PutInAndOutStorage(Scan(order.TransportOrderCode));
            Assert.Equal(1, kept.Status);
            Assert.True(kept.Taxable && !kept.Payed);
            Assert.Equal(9999, api.PutInAndOutStorage(Scan(order.TransportOrderCode, "x")).Status);
        }
    }
}
