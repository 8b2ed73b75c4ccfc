/*
 * Checks parcel photo handling. UploadFileAPI registers image paths against a forecast and lists
 * them back with their creator. WareHouseAPIV1 stores an item photo on the forecast found by its
 * delivery code and logs it under the user decrypted from the passed id. Both tests start from a
 * fresh Rows.Forecast.
 */
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using BeyondV3.Utility;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Parcel photos (UploadFileAPI.Input_UploadFile and Get_DownloadFile to UploadFileAPIBLL and Tst_PhotographBLL; WareHouseAPIV1.UpdateTWX_TransportFromMstImg to TR_TransportFromBLL).</summary>
    public class PhotoTests
    {
        [Fact]
        public void Input_UploadFile_registers_the_photos_of_a_forecast_that_Get_DownloadFile_lists()
        {
            var mst = Rows.Forecast();
            var api = new UploadFileAPI();
            // Photos go in as a JSON array of ImageUrl objects with the forecast id and creating
            // user 7. IntOut is the number registered, here 2.
            var answer = JObject.Parse(api.Input_UploadFile("WH-LOCAL-KEY", "[{\"ImageUrl\":\"/img/a.jpg\"},{\"ImageUrl\":\"/img/b.jpg\"}]", mst.TransportFormMstID.Value, 7));
            Assert.True((bool)answer["BoolOut"]);
            Assert.Equal(2, (int)answer["IntOut"]);
            var photos = JArray.Parse(api.Get_DownloadFile(mst.TransportFormMstID.Value));
            // The returned URLs are sorted before comparing, so the order Get_DownloadFile lists
            // them in does not matter.
            Assert.Equal(new[] { "/img/a.jpg", "/img/b.jpg" }, new[] { (string)photos[0]["ImageUrl"], (string)photos[1]["ImageUrl"] }.OrderBy(u => u));
            Assert.Equal(7, (int)photos[0]["CreateUser"]);
        }

        [Fact]
        public void UpdateTWX_TransportFromMstImg_stores_the_item_photo_on_the_forecast_of_the_delivery_code()
        {
            var mst = Rows.Forecast();
            string uid = new EncryptCore().Encrypt("7", "WH-LOCAL-KEY", "WH-LOCAL-KEY");
            // The user id is passed encrypted with the warehouse key, and the log row must carry
            // the decrypted 7 together with the image path.
            var answer = JObject.Parse(new WareHouseAPIV1().UpdateTWX_TransportFromMstImg("WH-LOCAL-KEY", mst.OSDeliveryCode, "/img/item.jpg", uid));
            Assert.True((bool)answer["BoolOut"], (string)answer["ErrMsg"]);
            Assert.Equal("/img/item.jpg", Rows.Reload(mst).ReceiptItemPicture);
            Assert.NotNull(new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Remarks == "/img/item.jpg" && a.CreateUserID == 7));
        }
    }
}
