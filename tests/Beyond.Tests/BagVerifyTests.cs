/*
 * Checks how a PDA client reads back the parcels of an outbound bag and files a new bag's
 * verification. Bag inserts a transfer bill with StatusFlag 1 and one detail row whose code is the
 * bag code, then points each parcel's LogisticsTransferDtlID at that detail. GetTransportOrders is
 * asked for that code. SavePackageVerify is checked through the Tr_PackageVerify and
 * Tr_PackageVerifyDetail rows it leaves.
 */
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Outbound bag verification (PDAAPIV1.GetTransportOrders to PDAApi.GetTransferMstEntity and GetTransportOrderByBag; SavePackageVerify).</summary>
    public class BagVerifyTests
    {
        /// <summary>A bag of an outbound bill not yet shipped, holding the given parcels; returns the bag code.</summary>
        private static string Bag(params TR_TransportFromMst[] parcels)
        {
            var api = new PDAApi();
            // The detail must hang off its own bill, so the bill's new ID is taken from
            // AddReturnID before the detail is added.
            int mstId = api.AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("LT"), StatusFlag = 1 });
            string bag = Rows.Code("BAG");
            int dtlId = api.AddReturnID(new Tst_LogisticsTransferDtl { LogisticsTransferDtlCode = bag, LogisticsTransferMstID = mstId, StatusFlag = 1 });
            foreach (var parcel in parcels)
                api.Edit(new TR_TransportFromMst { LogisticsTransferDtlID = dtlId }, a => a.TransportFormMstID == parcel.TransportFormMstID);
            return bag;
        }

        [Fact]
        public void GetTransportOrders_lists_the_parcels_of_a_bag_not_yet_shipped_their_merge_flag_left_at_its_default()
        {
            var first = Rows.Forecast();
            var second = Rows.Forecast();
            var answer = JObject.Parse(new PDAAPIV1().GetTransportOrders("SZPDA-LOCAL-KEY", Bag(first, second)));
            Assert.True((bool)answer["BoolOut"]);
            // StrOut is a comma-joined list with no fixed order, so both sides are sorted before
            // they are compared.
            Assert.Equal(new[] { first.OSDeliveryCode, second.OSDeliveryCode }.OrderBy(c => c), ((string)answer["StrOut"]).Split(',').OrderBy(c => c));
        }

        [Fact]
        public void GetTransportOrders_lists_a_parcel_with_two_item_lines_once()
        {
            var mst = Rows.Forecast();
            new PDAApi().Add(new TR_TransportFromDtl { TransportFormMstID = mst.TransportFormMstID });
            var answer = JObject.Parse(new PDAAPIV1().GetTransportOrders("SZPDA-LOCAL-KEY", Bag(mst)));
            // A second item line must not double the parcel: with one parcel in the bag, StrOut is
            // exactly its code, with no comma.
            Assert.Equal(mst.OSDeliveryCode, (string)answer["StrOut"]);
        }

        [Fact]
        public void SavePackageVerify_files_the_orders_of_a_new_bag_under_its_own_verification()
        {
            const string Ks = "SZPDA-LOCAL-KEY";
            string bag = Rows.Code("BAG");
            var order = Rows.Order();
            // The bag code is new, so the call has to create the verification itself; the last
            // argument is "7" run through EncryptCore.Encrypt with the first argument string
            // passed twice.
            var answer = JObject.Parse(new PDAAPIV1().SavePackageVerify(Ks, bag, 1, order.TransportOrderCode, new EncryptCore().Encrypt("7", Ks, Ks)));
            Assert.True((bool)answer["BoolOut"], (string)answer["StrOut"]);
            var api = new PDAApi();
            var verify = api.Get<Tr_PackageVerify>(a => a.PackageNo == bag);
            // The order's detail row must point at the verification row found by bag number, which
            // ties the order to that bag.
            Assert.Equal(verify.Id, api.Get<Tr_PackageVerifyDetail>(a => a.TransportOrderCode == order.TransportOrderCode).PackageVerifyId);
        }
    }
}
