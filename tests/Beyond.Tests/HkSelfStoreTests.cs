/*
 * Drives the HK self-pickup PDA endpoints and reads back the rows they write. Both tests pass the
 * HK key with a uid that encrypts user 7, and expect that 7 to show up as the shelving user on the
 * stored row.
 */
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>HK self-pickup store (HKSelfPDA.ProPackageStoreage to PDAHKSelfAPI.ProPackageStoreage and Tr_PackageStoreageManagerBLL).</summary>
    public class HkSelfStoreTests
    {
        private const string Key = "HKPDA-LOCAL-KEY";

        [Fact]
        public void ProPackageStoreage_puts_a_parcel_of_another_warehouse_in_a_slot()
        {
            var mst = Rows.Forecast();
            // The "5" argument comes back as WarehouseId and "S-01" as StoreageLocation on the row
            // found by the forecast's courier code.
            var answer = JObject.Parse(new HKSelfPDA().ProPackageStoreage(Key, new EncryptCore().Encrypt("7", Key, Key), "5", mst.OSDeliveryCode, "S-01", ""));
            // Passing responseErrMsg as the assertion message shows the server's reason when the
            // call fails.
            Assert.True((bool)answer["responseSuccess"], (string)answer["responseErrMsg"]);
            var row = new PDAApi().Get<Tr_PackageStoreageManager>(a => a.OrderNo == mst.OSDeliveryCode);
            Assert.Equal("S-01", row.StoreageLocation);
            Assert.Equal(5, row.WarehouseId);
            Assert.Equal(7, row.PutonShelvesUser);
        }

        [Fact]
        public void InPackageShelves_records_the_shelver_that_the_uid_names()
        {
            var order = Rows.Order();
            var mst = Rows.Forecast(orderCode: order.TransportOrderCode);
            var answer = JObject.Parse(new HKSelfPDA().InPackageShelves(Key, order.TransportOrderCode, "S-02", "", new EncryptCore().Encrypt("7", Key, Key)));
            Assert.True((bool)answer["responseSuccess"], (string)answer["responseErrMsg"]);
            // mst holds the values from before the call, so the forecast is read again to see the
            // shelf code and user that were written.
            var row = Rows.Reload(mst);
            Assert.Equal("S-02", row.ForeignStoreCode);
            Assert.Equal(7, row.ForeignShelvesUser);
        }
    }
}
