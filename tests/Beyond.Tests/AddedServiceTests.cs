/*
 * Checks that finishing a value-added service is recorded once. The parcel is given services
 * "3,5". The first finish of service 5 answers "True" and stores "5". A repeat answers "False". A
 * code with no "|service" part answers a lowercase "false", and the comparison is exact.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Value-added services (WareHouseAPIV1.FinishedAddedServices to WarehouseInAPIBLL.FinishedAddedServices).</summary>
    public class AddedServiceTests
    {
        [Fact]
        public void FinishedAddedServices_marks_an_asked_service_done_once()
        {
            var mst = Rows.Forecast();
            new PDAApi().Edit(new TR_TransportFromMst { AddedServices = "3,5" }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            var api = new WareHouseAPIV1();
            Assert.Equal("True", api.FinishedAddedServices("WH-LOCAL-KEY", mst.OSDeliveryCode + "|5"));
            Assert.Equal("5", Rows.Reload(mst).FinishedAddedServices);
            Assert.Equal("False", api.FinishedAddedServices("WH-LOCAL-KEY", mst.OSDeliveryCode + "|5"));
            Assert.Equal("false", api.FinishedAddedServices("WH-LOCAL-KEY", mst.OSDeliveryCode));
        }
    }
}
