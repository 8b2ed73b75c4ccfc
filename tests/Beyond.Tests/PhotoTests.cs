using System.Linq;
using Beyond.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J31: parcel photos (UploadFileAPI.Input_UploadFile and Get_DownloadFile to UploadFileAPIBLL and Tst_PhotographBLL).</summary>
    public class PhotoTests
    {
        [Fact]
        public void Input_UploadFile_registers_the_photos_of_a_forecast_that_Get_DownloadFile_lists()
        {
            var mst = Rows.Forecast();
            var api = new UploadFileAPI();
            var answer = JObject.Parse(api.Input_UploadFile("WH-LOCAL-KEY", "[{\"ImageUrl\":\"/img/a.jpg\"},{\"ImageUrl\":\"/img/b.jpg\"}]", mst.TransportFormMstID.Value, 7));
            Assert.True((bool)answer["BoolOut"]);
            Assert.Equal(2, (int)answer["IntOut"]);
            var photos = JArray.Parse(api.Get_DownloadFile(mst.TransportFormMstID.Value));
            Assert.Equal(new[] { "/img/a.jpg", "/img/b.jpg" }, new[] { (string)photos[0]["ImageUrl"], (string)photos[1]["ImageUrl"] }.OrderBy(u => u));
            Assert.Equal(7, (int)photos[0]["CreateUser"]);
        }
    }
}
