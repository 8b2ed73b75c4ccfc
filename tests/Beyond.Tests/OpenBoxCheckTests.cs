/*
 * Checks that an inspection remark is written as an order log row on the forecast, with the text
 * appended to a fixed prefix and user 7 as creator.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Inspection (WareHouseAPIV1.AddOpenBoxCheckProductRemakLog to TR_TransportFromExBLL by ExecuteBLL).</summary>
    public class OpenBoxCheckTests
    {
        [Fact]
        public void AddOpenBoxCheckProductRemakLog_logs_the_product_remark_on_the_forecast()
        {
            var mst = Rows.Forecast();
            // The call answers with the plain string "1" on success.
            Assert.Equal("1", new WareHouseAPIV1().AddOpenBoxCheckProductRemakLog("WH-LOCAL-KEY", mst.TransportFormMstID.Value, 7, "dented"));
            // The log row is found by the forecast id as RelateID and by the inspection
            // description.
            var log = new PDAApi().Get<Log_OrderLog>(a => a.RelateID == mst.TransportFormMstID && a.Descriptions == "开箱查验");
            Assert.Equal("仓库开箱查验输入产品备注，dented", log.Remarks);
            Assert.Equal(7, log.CreateUserID);
        }
    }
}
