/*
 * Builds a trunk batch with one order and an address, asks PlatformAPI for its SpeedPost manifest,
 * and reads the manifest text from the queued message rather than from the reply. The reply only
 * reports success or an error code, as the unknown-batch test shows.
 */
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.TransportNew;
using Beyond.Entity.DBEntity;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>SpeedPost manifest of a trunk batch (PlatformAPI.FtpUploadSpeedpost to TR_TransportOutBLL, queued on the
    /// broker's SendNoticeQueue for the job server's FTP upload).</summary>
    public class SpeedpostTests
    {
        [Fact]
        public void FtpUploadSpeedpost_queues_the_manifest_of_the_batch_s_orders()
        {
            string code = Rows.Code("LT");
            var api = new PDAApi();
            int mstId = api.AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = code });
            var order = Rows.Order();
            // Setting LogisticsTransferMstID is what places the order on the batch named by code.
            api.Edit(new TR_TransportOrderMst { LogisticsTransferMstID = mstId, TrueName = "Tan Mei", Country = "SG" }, a => a.TransportOrderID == order.TransportOrderID);
            api.Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID, Address = "1 Main Rd, #02-01", City = "Singapore", PostCode = "018956" });

            var answer = new PlatformAPI().FtpUploadSpeedpost("YOUR_API_KEY", code);
            Assert.True(answer.BoolOut, answer.ErrMsg);
            // The carriage returns are removed before splitting on line feeds, so the line count
            // does not depend on the line ending used.
            var lines = Mq.Batch(order.TransportOrderCode).Single(p => p.PushType == "FtpUploadSpeedpost").ParamsData.Replace("\r", "").Split('\n');
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("HID" + TR_TransportOutBLL.SpeedPostKey, lines[0]);
            // The weight 2 appears as "   2.00", right-aligned in seven characters. The comma
            // inside the address becomes a space, giving "1 Main Rd  #02-01", so the field cannot
            // split the comma-separated line.
            Assert.Equal("D" + order.DomesticDeliveryCode + "," + order.TransportOrderCode + ",   2.00,SG,Tan Mei,1 Main Rd  #02-01,Singapore,018956,", lines[1]);
            // The trailer carries 3 in a five-character field, which matches the three lines of
            // the manifest.
            Assert.Equal("T    3", lines[2]);
        }

        [Fact]
        public void FtpUploadSpeedpost_refuses_an_unknown_batch_code()
        {
            // A fresh LT code names no batch, so the error message ends with the method name and
            // 1101.
            Assert.EndsWith("FtpUploadSpeedpost-1101", new PlatformAPI().FtpUploadSpeedpost("YOUR_API_KEY", Rows.Code("LT")).ErrMsg);
        }
    }
}
