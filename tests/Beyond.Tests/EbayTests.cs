/*
 * Each test builds a one-parcel container with ContainerParcel and books it out through
 * GetEbayInfo, which answers an empty string on success and a message otherwise.
 * ExistTst_LogisticsTransfer shows whether a master bill with the container's code already exists.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>EBay container import and declaration (WareHouseAPIV1.GetEbayInfo to TR_EbayBLL.CreateOutLogisticsTransfer, ExistTst_LogisticsTransfer, GetEntityByLP, GetEbayWarehouseScanningList).</summary>
    public class EbayTests
    {
        private const string Key = "WH-LOCAL-KEY";

        /// <summary>
        /// Ties one order to the container by PackageNumber and leaves its LogisticsTransferMstID
        /// at 0, so it belongs to no master bill yet. The EB-prefixed ExternalCode is what the
        /// first test later expects as DomesticDeliveryCode.
        /// </summary>
        private static TR_TransportFromMst ContainerParcel(string container)
        {
            new PDAApi().Add(new TR_EbayDataSource { ContainerNumber = container, TrackingNumber = Rows.Code("LP") });
            var order = Rows.Order(0);
            new PDAApi().Edit(new TR_TransportOrderMst { PackageNumber = container, ExternalCode = "EB" + container, LogisticsTransferMstID = 0 }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            return Rows.Forecast(orderCode: order.TransportOrderCode);
        }

        [Fact]
        public void GetEbayInfo_books_the_orders_of_a_container_out_in_one_master_bill()
        {
            string container = Rows.Code("C");
            var parcel = ContainerParcel(container);
            var api = new WareHouseAPIV1();
            Assert.Equal("", api.ExistTst_LogisticsTransfer(Key, container));
            Assert.Equal("", api.GetEbayInfo(Key, container, 3, 7));
            Assert.Equal("ThisLargeOutOStorageAdd|||此大包裹号已出库，不能重复添加！", api.ExistTst_LogisticsTransfer(Key, container));
            var row = Rows.Reload(parcel);
            Assert.Equal((short)4, row.StatusFlag);
            // The parcel is linked to the master bill whose code is the container number itself.
            Assert.Equal(new PDAApi().Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == container).LogisticsTransferMstID, row.LogisticsTransferMstID);
            Assert.Equal("EB" + container, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderCode == parcel.TransportOrderCode).DomesticDeliveryCode);
        }

        [Fact]
        public void GetEbayInfo_refuses_an_unknown_container_and_one_already_booked_out()
        {
            string container = Rows.Code("C");
            ContainerParcel(container);
            var api = new WareHouseAPIV1();
            Assert.Equal("该大包裹号不存在", api.GetEbayInfo(Key, Rows.Code("C"), 3, 7));
            Assert.Equal("", api.GetEbayInfo(Key, container, 3, 7));
            // The same container a second time gets a different message from the unknown one,
            // since its order is already booked out.
            Assert.Equal("该大包裹号下暂无数据", api.GetEbayInfo(Key, container, 3, 7));
        }
    }
}
