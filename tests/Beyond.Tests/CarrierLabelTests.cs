using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J22: carrier labels (WareHouseAPIV1.PrintKJYOrder to WarehousePrintAPIBLL, PrintAirpakOrder to AirpakSelfPrintBLL, PrintFPXOrder to FPXPrintApiBLL and 4PX, GetBEXPrintData to TR_TransportOrderExBLL).</summary>
    public class CarrierLabelTests
    {
        // The outside services' stand-in (start.sh starts it beside the site), here in this process, once.
        static CarrierLabelTests()
        {
            new System.Threading.Thread(() => { try { OutsideServices.Program.Main(new string[0]); } catch (System.Net.HttpListenerException) { } catch (System.Net.Sockets.SocketException) { } }) { IsBackground = true }.Start();
            for (int i = 0; i < 50; i++)
            {
                try { new System.Net.Sockets.TcpClient("127.0.0.1", 8099).Close(); break; }
                catch (System.Net.Sockets.SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        [Fact]
        public void PrintKJYOrder_gives_a_paid_order_a_number_from_the_pool()
        {
            var mst = Rows.PaidParcel("KJY");
            new PDAApi().Add(new Tst_KJYCode { KJYCode = Rows.Code("KJY"), IsReceive = false });
            var json = JObject.Parse(new WareHouseAPIV1().PrintKJYOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)json["IsFinish"]);
            string number = (string)json["ExternalCode"];
            Assert.Equal(number, (string)json["DomesticDeliveryCode"]);
            Assert.True(new PDAApi().Get<Tst_KJYCode>(a => a.KJYCode == number).IsReceive);
        }

        [Fact]
        public void PrintKJYOrder_refuses_an_empty_code()
        {
            Assert.Equal("参数不能为空", new WareHouseAPIV1().PrintKJYOrder("WH-LOCAL-KEY", "", 7));
        }

        [Fact]
        public void PrintAirpakOrder_queues_a_waybill_print_message_for_the_parcel_owner()
        {
            int owner = (int)new PDAApi().AddReturnID(new Mem_UserMst { UserCode = Rows.Code("U"), DeleteUser = 0 });
            var mst = Rows.PaidParcel("AIRPAK", owner);
            new PDAApi().Add(new TR_TransportFromItem { TransportFormMstID = mst.TransportFormMstID, ProductCatalogID = 5, ProductName = "T恤", ProductNum = 1 });
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintAirpakOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)JObject.Parse(result)["BoolOut"]);
            var message = new PDAApi().Get<TR_UserAirpakInterfaceMessage>(a => a.UserId == owner);
            Assert.Equal(mst.TransportOrderID, message.OrderId);
            Assert.Contains("TrackingNo=" + mst.OSDeliveryCode + "&OrderCode=" + mst.TransportOrderCode, message.Parameter);
        }

        [Fact]
        public void PrintFPXOrder_forecasts_the_parcel_to_4PX_and_takes_the_order_code_as_waybill()
        {
            var mst = Rows.PaidParcel("FPX");
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            Assert.Equal(mst.TransportOrderCode, (string)json["ExternalCode"]);
        }

        [Fact]
        public void PrintFPXOrder_answers_every_label_of_a_row_beyond_the_two_connections_per_host()
        {
            for (int i = 1; i <= 3; i++)
            {
                var mst = Rows.PaidParcel("FPX");
                string result = null;
                var print = System.Threading.Tasks.Task.Run(() => Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7)));
                Assert.True(print.Wait(20000), "label " + i + " got no answer from 4PX");
                Assert.True((bool)JObject.Parse(result)["IsFinish"], result);
            }
        }

        [Fact]
        public void GetBEXPrintData_answers_the_print_data_of_the_order()
        {
            var mst = Rows.PaidParcel("BEX");
            var json = JObject.Parse(new WareHouseAPIV1().GetBEXPrintData("WH-LOCAL-KEY", mst.TransportOrderCode, 7));
            Assert.Equal(mst.TransportOrderCode, (string)json["TransportOrderCode"]);
            Assert.Equal("张三", (string)json["TrueName"]);
            Assert.Equal("世纪大道1号", (string)json["Address"]);
        }

        [Fact]
        public void PrintFPXOrder_takes_the_parcel_off_its_bin_only_once_the_order_is_printed()
        {
            var mst = Rows.PaidParcel("FPX");
            new PDAApi().Edit(new TR_TransportFromMst { ForeignStoreCode = "A-01-01" }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            new PDAApi().Edit(new TR_TransportOrderMst { PayFlag = 1 }, (TR_TransportOrderMst a) => a.TransportOrderCode == mst.TransportOrderCode);
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.False((bool)JObject.Parse(result)["IsFinish"]);
            Assert.Equal("A-01-01", Rows.Reload(mst).ForeignStoreCode);
            new PDAApi().Edit(new TR_TransportOrderMst { PayFlag = 2 }, (TR_TransportOrderMst a) => a.TransportOrderCode == mst.TransportOrderCode);
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)JObject.Parse(result)["IsFinish"]);
            Assert.Equal("", Rows.Reload(mst).ForeignStoreCode);
        }
    }
}
