/*
 * Runs the outbound scan check on parcels in three states: received and on a master bill, received
 * but not on one, and never received. It also covers a wrong client key. Each reply is a text
 * message, and the messages about a received parcel end with its key after a separator.
 */
using System;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The outbound scan check of PDAAPIV1.ScanCheck (PDAApi.ScanCheck to Tr_TransitWarehouseBatchBLL).</summary>
    public class TransitBatchTests
    {
        /// <summary>
        /// The client key, which the helpers also use to encrypt user id 7.
        /// </summary>
        private const string Ks = "SZPDA-LOCAL-KEY";

        /// <summary>
        /// Makes an order on the given master bill and a forecast linked to it. Setting
        /// ForeignWarehouseInTime is what makes the forecast count as received.
        /// </summary>
        private static TR_TransportFromMst Received(int? masterId)
        {
            var order = Rows.Order();
            var mst = Rows.Forecast(orderCode: order.TransportOrderCode);
            var api = new PDAApi();
            api.Edit(new TR_TransportOrderMst { LogisticsTransferMstID = masterId }, a => a.TransportOrderID == order.TransportOrderID);
            api.Edit(new TR_TransportFromMst { ForeignWarehouseInTime = DateTime.Now, TransportOrderID = order.TransportOrderID }, a => a.TransportFormMstID == mst.TransportFormMstID);
            return mst;
        }

        [Fact]
        public void ScanCheck_passes_a_received_parcel_whose_order_is_on_an_outbound_master_bill()
        {
            int master = new PDAApi().AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = Rows.Code("LT") });
            var mst = Received(master);
            string uid = new EncryptCore().Encrypt("7", Ks, Ks);
            // A pass joins the message and the parcel key with ^.
            Assert.Equal("校验通过^" + mst.TransportFormMstID, new PDAAPIV1().ScanCheck(Ks, uid, mst.OSDeliveryCode));
        }

        [Fact]
        public void ScanCheck_refuses_a_parcel_off_any_master_bill_an_unreceived_one_and_a_wrong_key()
        {
            var api = new PDAAPIV1();
            string uid = new EncryptCore().Encrypt("7", Ks, Ks);
            var loose = Received(0);
            // With master id 0 the parcel counts as off every master bill. That refusal joins the
            // message and the key with $, so a caller can tell it from a pass by the separator.
            Assert.Equal("未扫描出库，请录入出库总单$" + loose.TransportFormMstID, api.ScanCheck(Ks, uid, loose.OSDeliveryCode));
            // A bare forecast has no warehouse-in time and no order link, so it is reported as
            // missing or not received.
            Assert.Equal("单号不存在或未入库", api.ScanCheck(Ks, uid, Rows.Forecast().OSDeliveryCode));
            // The key is checked even for a parcel that would otherwise get the off-bill reply.
            Assert.Equal("请升级最新版，密匙不正确", api.ScanCheck("KW", uid, loose.OSDeliveryCode));
        }
    }
}
