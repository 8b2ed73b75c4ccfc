using System;
using System.Globalization;
using Beyond.Business.Cache;
using Beyond.Business.Finance;
using Beyond.Param.Common;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Carrier labels (WareHouseAPIV1.PrintKJYOrder, PrintSPOrder, PrintSPExOrder, PrintAIPOrder, PrintYunDaOrder, GenerateUSPSNumber, PrintBJYunDaOrder, PrintCNOrder, PrintTtkdOrder, RePrintTtkdOrder, PrintShunFengOrder, PrintHkztOrder and RePrintHkztOrder to WarehousePrintAPIBLL, PrintAirpakOrder to AirpakSelfPrintBLL, PrintFPXOrder to FPXPrintApiBLL and 4PX, GetBEXPrintData to TR_TransportOrderExBLL).</summary>
    public class CarrierLabelTests
    {
        // The outside services' stand-in (start.sh starts it beside the site), here in this process, once.
        static CarrierLabelTests()
        {
            // Main blocks in its accept loop, so it runs on a background thread that does not keep
            // the test process alive. An HttpListenerException or SocketException, as when another
            // instance already holds the port, is swallowed so that instance answers instead.
            new System.Threading.Thread(() => { try { OutsideServices.Program.Main(new string[0]); } catch (System.Net.HttpListenerException) { } catch (System.Net.Sockets.SocketException) { } }) { IsBackground = true }.Start();
            // Waits until something accepts on port 8099: up to 50 tries 100 ms apart, about 5
            // seconds. After that it carries on either way, and a missing service then shows up as
            // failing tests.
            for (int i = 0; i < 50; i++)
            {
                // A successful connect proves the listener is up; the probe client is closed at
                // once and the loop ends.
                try { new System.Net.Sockets.TcpClient("127.0.0.1", 8099).Close(); break; }
                catch (System.Net.Sockets.SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        [Fact]
        public void PrintKJYOrder_gives_a_paid_order_a_number_from_the_pool()
        {
            var mst = Rows.PaidParcel("KJY");
            // One unreceived number is put in the KJY pool; the assertions follow whichever number
            // the call took, read from its answer.
            new PDAApi().Add(new Tst_KJYCode { KJYCode = Rows.Code("KJY"), IsReceive = false });
            var json = JObject.Parse(new WareHouseAPIV1().PrintKJYOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)json["IsFinish"]);
            string number = (string)json["ExternalCode"];
            Assert.Equal(number, (string)json["DomesticDeliveryCode"]);
            // The number handed out must have its pool row's IsReceive turned true.
            Assert.True(new PDAApi().Get<Tst_KJYCode>(a => a.KJYCode == number).IsReceive);
        }

        [Fact]
        public void PrintSPOrder_gives_a_paid_order_a_number_from_the_SP_pool()
        {
            var mst = Rows.PaidParcel("SP");
            new PDAApi().Add(new Tst_SPCode { SPCode = Rows.Code("SP"), IsReceive = false });
            string result = null;
            // The call runs inside Http.Run's callback, and result is captured by the lambda, so
            // it is set only once that callback has run.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintSPOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            // BagName is passed only as the message shown when IsFinish is false.
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            string number = (string)json["ExternalCode"];
            Assert.True(new PDAApi().Get<Tst_SPCode>(a => a.SPCode == number).IsReceive);
            // The number is written on the order as DomesticDeliveryCode as well as returned in
            // the answer.
            Assert.Equal(number, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID).DomesticDeliveryCode);
        }

        [Fact]
        public void PrintSPExOrder_takes_the_SpeedPost_number_and_label_of_the_order()
        {
            var mst = Rows.PaidParcel("SpeedPost");
            string result = null;
            // No pool row is seeded here, so the number and label have to come from the call
            // itself.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintSPExOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["CanbePrint"], (string)json["Message"]);
            string number = (string)json["ExternalCode"];
            Assert.StartsWith("EZ", number);
            // PdfUrl must end with "/" plus the number plus ".pdf": a number EZ123 gives a URL
            // ending in /EZ123.pdf.
            Assert.EndsWith("/" + number + ".pdf", (string)json["PdfUrl"]);
            // On this path the number is stored on the order as ExternalCode, not
            // DomesticDeliveryCode.
            Assert.Equal(number, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID).ExternalCode);
        }

        [Fact]
        public void PrintAIPOrder_takes_the_number_from_the_AirParcel_pool()
        {
            var mst = Rows.PaidParcel("AirParcel");
            string code = Rows.Code("AIP");
            // AirParcel numbers share the Tst_TTKDCode table with TTKD numbers and are told apart
            // by CodeType; the flag this pool uses is IsUse rather than IsReceive.
            new PDAApi().Add(new Tst_TTKDCode { TTKDCode = code, CodeType = (int)EnumTrackingNumberType.AirParcel, IsUse = false });
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintAIPOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            // The exact code seeded above must be the one handed out.
            Assert.Equal(code, (string)json["ExternalCode"]);
            Assert.True(new PDAApi().Get<Tst_TTKDCode>(a => a.TTKDCode == code).IsUse);
        }

        [Fact]
        public void PrintYunDaOrder_and_PrintBJYunDaOrder_take_the_YunDa_number_from_YunDa_and_from_the_Beijing_pool()
        {
            var mst = Rows.PaidParcel("YUNDA");
            new PDAApi().Edit(new TR_TransportOrderMst { WeightUnit = 2 }, (TR_TransportOrderMst a) => a.TransportOrderID == mst.TransportOrderID);
            string result = null;
            // No YunDa pool row is seeded; the number comes back from the call and must be kept in
            // Tst_YundaCode.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintYunDaOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            string number = (string)json["ExternalCode"];
            // The YunDa number is checked only by its length of 13 characters.
            Assert.Equal(13, number.Length);
            // The Tst_YundaCode row for that number must exist, and its pdf_info must contain the
            // number.
            Assert.Contains(number, new PDAApi().Get<Tst_YundaCode>(a => a.YundaCode == number).pdf_info);
            // PackagingArea is checked only for its leading D.
            Assert.StartsWith("D", (string)json["PackagingArea"]);

            // The Beijing variant draws from Tst_BJYundaCode instead. One unreceived code is
            // seeded, and the call must hand back that exact code and mark it received.
            var bj = Rows.PaidParcel("BJYUNDA");
            string code = Rows.Code("BJ");
            new PDAApi().Add(new Tst_BJYundaCode { YundaCode = code, IsReceive = false });
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintBJYunDaOrder("WH-LOCAL-KEY", bj.OSDeliveryCode, 7));
            Assert.Equal(code, (string)JObject.Parse(result)["ExternalCode"]);
            Assert.True(new PDAApi().Get<Tst_BJYundaCode>(a => a.YundaCode == code).IsReceive);
        }

        [Fact]
        public void GenerateUSPSNumber_returns_the_number_a_US_order_already_has_and_refuses_other_warehouses()
        {
            var mst = Rows.PaidParcel("USPS");
            var api = new PDAApi();
            // An ExternalCode and a PrintSingleDate make the order look printed already. The call
            // must then return that same number instead of requesting a new one.
            api.Edit(new TR_TransportOrderMst { ExternalCode = Rows.Code("EA"), PrintSingleDate = DateTime.Now }, (TR_TransportOrderMst a) => a.TransportOrderID == mst.TransportOrderID);
            api.Edit(new TR_TransportOrderDtl { PostCode = "200120" }, (TR_TransportOrderDtl a) => a.TransportOrderID == mst.TransportOrderID);
            // Warehouse 1 passes the warehouse check; moving the parcel to warehouse 4 below makes
            // the call refuse.
            api.Edit(new TR_TransportFromMst { WarehouseID = 1, IsMerger = false }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            var order = api.Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID);
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().GenerateUSPSNumber("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            // The answer reuses label fields: Test carries the "hasPrint" state, LabelSubtype the
            // number and Code the parcel code.
            Assert.Equal("hasPrint", (string)json["Test"]);
            Assert.Equal(order.ExternalCode, (string)json["LabelSubtype"]);
            Assert.Equal(mst.OSDeliveryCode, (string)json["Code"]);

            api.Edit(new TR_TransportFromMst { WarehouseID = 4 }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().GenerateUSPSNumber("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            // The refusal comes back as message text in ReturnAddress1, not as an error.
            Assert.Equal("只有在美国仓库，才可以打单！", (string)JObject.Parse(result)["ReturnAddress1"]);
        }

        [Fact]
        public void GenerateUSPSNumber_gets_a_new_label_over_https_writes_its_number_on_the_order_and_takes_the_parcel_off_its_bin()
        {
            var mst = Rows.PaidParcel("USPS");
            var api = new PDAApi();
            api.Edit(new TR_TransportOrderDtl { PostCode = "200120" }, (TR_TransportOrderDtl a) => a.TransportOrderID == mst.TransportOrderID);
            // No ExternalCode is set, so a new label has to be requested. One item valued 10 and
            // the bin U-01 are given.
            api.Edit(new TR_TransportFromMst { WarehouseID = 1, IsMerger = false, ProductNumEXR = 1, ProductPriceEXR = 10, ForeignStoreCode = "U-01" }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().GenerateUSPSNumber("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            string number = (string)json["LabelSubtype"];
            // ReturnAddress1 carries the reason when no number came back, so it is shown as the
            // failure message.
            Assert.False(string.IsNullOrEmpty(number), (string)json["ReturnAddress1"]);
            Assert.Equal(number, api.Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID).ExternalCode);
            // Image1 to Image4 are Base64 text. Decoded as ASCII, each must contain the number.
            for (int i = 1; i <= 4; i++)
                Assert.Contains(number, System.Text.Encoding.ASCII.GetString(Convert.FromBase64String((string)json["Image" + i])));
            // Bin U-01 must be cleared to an empty ForeignStoreCode once the label succeeds.
            Assert.Equal("", Rows.Reload(mst).ForeignStoreCode);
        }

        /// <summary>A paid parcel without number on a channel of its own whose number rule gives express's numbers from a number-table pool holding one number; the rule cache is dropped.</summary>
        private static TR_TransportFromMst RuleParcel(string express, out string number)
        {
            var api = new PDAApi();
            string channel = Rows.Code("");
            int channelId = api.AddReturnID(new Tst_TransportChannel { ChannelCode = channel, HasUploadIDCard = false, DeleteUser = 0 });
            var mst = Rows.PaidParcel(channel);
            // Parcel and order both move to warehouse 4, the warehouse the rule below carries. The
            // order's DomesticDeliveryCode is blanked, so the print must assign one.
            api.Edit(new TR_TransportFromMst { WarehouseID = 4, ProductChannelID = channelId }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            api.Edit(new TR_TransportOrderMst { WarehouseID = 4, DomesticDeliveryCode = "" }, (TR_TransportOrderMst a) => a.TransportOrderID == mst.TransportOrderID);
            // The rule's NumberTableInterface names the DS_CodeLib CodeType. A type made just for
            // this call gives a pool holding exactly the one seeded number.
            string pool = Rows.Code("N");
            number = Rows.Code(express);
            api.Add(new DS_CodeLib { Code = number, CodeType = pool, IsUse = false });
            // The enabled rule links this channel, the express company, warehouse 4 and user U1 to
            // the pool; ISNoOrIntertface is "0" here.
            api.Add(new TR_AgentNumberSingleConfig { ISEnable = true, ChannelID = channelId, ChannelCode = channel, ExpressCompanyCode = express, UserCode = "U1", WarehouseID = 4, NumberTableInterface = pool, ISNoOrIntertface = "0" });
            // A template row for the same channel and company pair is seeded for the print.
            api.Add(new DS_TemplateInfo { ChannelCode = channel, ExpressCompanyCode = express, TemplatePath = "label.frx", PrintsNumber = 1, DeleteUser = 0 });
            // Removing this HttpRuntime.Cache entry lets the next read of the rules pick up the
            // row just added, rather than a list cached by an earlier test.
            System.Web.HttpRuntime.Cache.Remove("/Web/TR_AgentNumberSingleConfig");
            // Reloaded so the caller sees the edited warehouse and channel.
            return Rows.Reload(mst);
        }

        [Fact]
        public void PrintCNOrder_takes_the_number_of_the_chosen_company_s_rule()
        {
            string number;
            var mst = RuleParcel("ZTO", out number);
            string result = null;
            // The company code passed here must match the rule's ExpressCompanyCode for the pooled
            // number to be found.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintCNOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, "ZTO", 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            Assert.Equal(number, (string)json["DomesticDeliveryCode"]);
            // The chosen company is also written on the order as ExpressCompanyCode.
            Assert.Equal("ZTO", new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID).ExpressCompanyCode);
        }

        [Fact]
        public void PrintTtkdOrder_takes_a_TTKD_pool_number_and_RePrintTtkdOrder_prints_it_again_with_the_sorting_centre()
        {
            var mst = Rows.PaidParcel("TTKD");
            // A province code unique to this test keys the Tst_TTKDDTB row, so DTB and
            // PackagingArea can only come from that row.
            string province = Rows.Code("P");
            new PDAApi().Edit(new TR_TransportOrderDtl { Province = province }, (TR_TransportOrderDtl a) => a.TransportOrderID == mst.TransportOrderID);
            new PDAApi().Add(new Tst_TTKDDTB { Province = province, City = "上海", District = "浦东", DTB = "沪A", PackagingArea = "上海集包", DeleteUser = 0 });
            string code = Rows.Code("TT");
            new PDAApi().Add(new Tst_TTKDCode { TTKDCode = code, CodeType = (int)EnumTrackingNumberType.Ttkd, IsUse = false });
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintTtkdOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            Assert.Equal(code, (string)json["ExternalCode"]);
            Assert.Equal("沪A", (string)json["DTB"]);

            // A reprint by user 8 must return the same number and the row's PackagingArea, and
            // record 8 as PrintSingleUser.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().RePrintTtkdOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 8));
            json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"]);
            Assert.Equal(code, (string)json["ExternalCode"]);
            Assert.Equal("上海集包", (string)json["PackagingArea"]);
            Assert.Equal(8, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID).PrintSingleUser);
            // A parcel that was never printed cannot be reprinted: IsFinish comes back false.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().RePrintTtkdOrder("WH-LOCAL-KEY", Rows.PaidParcel("TTKD").OSDeliveryCode, 8));
            Assert.False((bool)JObject.Parse(result)["IsFinish"]);
        }

        [Fact]
        public void PrintShunFengOrder_orders_at_SF_with_the_channel_s_sender_and_keeps_the_origin_and_destination_codes()
        {
            // A new channel code makes the default sender seeded below the only one for this
            // channel.
            var mst = Rows.PaidParcel(Rows.Code(""));
            new PDAApi().Add(new TR_TransportFromItem { TransportFormMstID = mst.TransportFormMstID, ProductCatalogName = "服装", ProductName = "T恤", ProductNum = 2, ProductUnitPrice = 10, CurrencyEnum = 1, DeleteUser = 0 });
            string account = Rows.Code("M");
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { InterfaceCode = "SF", Token = "local-token", KeyCode = "local-key", PayType = "1", PayTypeName = "寄付月结", PayAccount = account, GetDeliveryCodeUrl = "http://127.0.0.1:8099/sf", DeleteUser = 0 });
            // The default sender for this channel and SF supplies the SenderCompany and
            // ExpressTypeName checked below.
            new PDAApi().Add(new Sys_ThirdDeliverySenderInfo { ExpressCompanyCode = "SF", ChannelCode = mst.ChannelCode, IsDefault = true, SenderName = "李四", SenderCompany = "Beyond", Province = "广东", City = "深圳", SenderAddressInfo = "南山1号", ExpressType = "1", ExpressTypeName = "顺丰标快", DeleteUser = 0 });
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintShunFengOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            // The SF number is checked only by its length of 12.
            Assert.Equal(12, ((string)json["ExternalCode"]).Length);
            Assert.Equal("顺丰标快", (string)json["ExpressTypeName"]);
            Assert.Equal("Beyond", (string)json["SenderCompany"]);
            Assert.Equal(account, (string)json["PayAccount"]);
            var order = new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == mst.TransportOrderID);
            // Destcode in the answer must equal the one saved on the order, and the saved
            // Origincode must be three characters long.
            Assert.Equal(order.Destcode, (string)json["Destcode"]);
            Assert.Equal(3, order.Origincode.Length);
        }

        [Fact]
        public void PrintShunFengOrder_converts_each_product_and_parcel_of_a_mixed_currency_order_at_its_own_rate()
        {
            var mst = Rows.PaidParcel(Rows.Code(""));
            var usdParcel = Rows.Forecast(null, mst.TransportOrderCode);
            // A second parcel is tied to the same order by TransportOrderID and given the same
            // channel and user, so one SF request covers both.
            new PDAApi().Edit(new TR_TransportFromMst { ChannelCode = mst.ChannelCode, UserCode = "U1", TransportOrderID = mst.TransportOrderID, ProductPriceEXR = 10 }, (TR_TransportFromMst a) => a.TransportFormMstID == usdParcel.TransportFormMstID);
            // ProductPriceEXR is 20 on the RMB parcel and 10 on the USD one; these two values make
            // up TotalPrice.
            new PDAApi().Edit(new TR_TransportFromMst { ProductPriceEXR = 20 }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            new PDAApi().Add(new TR_TransportFromItem { TransportFormMstID = mst.TransportFormMstID, ProductCatalogName = "服装", ProductName = "T恤", ProductNum = 2, ProductUnitPrice = 10, CurrencyEnum = EnumCurrencyEnum.RMB, DeleteUser = 0 });
            // The RMB line is 2 × 10; the USD line is 1 × 10 and has to be converted.
            new PDAApi().Add(new TR_TransportFromItem { TransportFormMstID = usdParcel.TransportFormMstID, ProductCatalogName = "鞋", ProductName = "球鞋", ProductNum = 1, ProductUnitPrice = 10, CurrencyEnum = EnumCurrencyEnum.USD, DeleteUser = 0 });
            new PDAApi().Add(new Sys_ThirdDeliveryInterfaceConfig { InterfaceCode = "SF", Token = "local-token", KeyCode = "local-key", PayType = "1", PayTypeName = "寄付月结", PayAccount = Rows.Code("M"), GetDeliveryCodeUrl = "http://127.0.0.1:8099/sf", DeleteUser = 0 });
            new PDAApi().Add(new Sys_ThirdDeliverySenderInfo { ExpressCompanyCode = "SF", ChannelCode = mst.ChannelCode, IsDefault = true, SenderName = "李四", SenderCompany = "Beyond", Province = "广东", City = "深圳", SenderAddressInfo = "南山1号", ExpressType = "1", ExpressTypeName = "顺丰标快", DeleteUser = 0 });
            // A USD-to-RMB rate of 6.5 is added and the caches flushed so the call reads it. The
            // finally block sets DeleteUser 1 on the rate and flushes again, so later tests are
            // not priced at it.
            int rateId = new PDAApi().AddReturnID(new Fin_ExchangeRate { CurrencyForm = EnumCurrencyEnum.USD, CurrencyTo = EnumCurrencyEnum.RMB, Rate = 6.5m, StatusFlag = 1, DeleteUser = 0 });
            CacheManager.FlushAll();
            try
            {
                string result = null;
                Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintShunFengOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
                var json = JObject.Parse(result);
                Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
                // The expected rate is read through the same BLL the call uses, so the assertions
                // follow whatever rate it returns.
                decimal usd = new Fin_ExchangeRateBLL().GetRateByCurrency(EnumCurrencyEnum.USD, EnumCurrencyEnum.RMB);
                // The request is found in the Log_TransportFromForAPI row with APIMethod PostData,
                // and its ReturnValue text is searched for the line amounts.
                string xml = new PDAApi().Get<Log_TransportFromForAPI>(a => a.TransportOrderCode == mst.TransportOrderCode && a.APIMethod == "PostData").ReturnValue;
                // The RMB line shows as 10.00, unconverted.
                Assert.Contains("amount='10.00'", xml);
                // The USD line is 10 × rate rounded to two places: with 6.5 that is 65.0000,
                // rounded to 65.00, giving amount='65.00'.
                Assert.Contains("amount='" + Math.Round(10.0000m * usd, 2).ToString(CultureInfo.InvariantCulture) + "'", xml);
                // TotalPrice adds each parcel's ProductPriceEXR converted to RMB: 20 + 10 × 6.5 =
                // 85.
                Assert.Equal(20m + 10m * usd, (decimal)json["TotalPrice"]);
            }
            finally
            {
                new PDAApi().Edit(new Fin_ExchangeRate { DeleteUser = 1 }, (Fin_ExchangeRate a) => a.RateID == rateId);
                CacheManager.FlushAll();
            }
        }

        [Fact]
        public void PrintHkztOrder_takes_the_number_of_the_channel_s_rule_and_RePrintHkztOrder_keeps_it()
        {
            string number;
            var mst = RuleParcel("HKZT", out number);
            string result = null;
            // Before any print the reprint must fail, because the parcel has no number yet.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().RePrintHkztOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.False((bool)JObject.Parse(result)["IsFinish"]);
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintHkztOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            var json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            Assert.Equal(number, (string)json["DomesticDeliveryCode"]);
            // The pool held only one number, so a second draw would find nothing; the reprint must
            // reuse the number already given.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().RePrintHkztOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            json = JObject.Parse(result);
            Assert.True((bool)json["IsFinish"], (string)json["BagName"]);
            Assert.Equal(number, (string)json["DomesticDeliveryCode"]);
        }

        [Fact]
        public void PrintHkztOrder_writes_its_number_as_the_external_code_and_takes_the_parcel_off_its_bin()
        {
            string number;
            var mst = RuleParcel("HKZT", out number);
            // Bin D-07 is seeded so the print can be seen clearing it.
            new PDAApi().Edit(new TR_TransportFromMst { ForeignStoreCode = "D-07" }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintHkztOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.Equal(number, (string)JObject.Parse(result)["ExternalCode"]);
            Assert.Equal("", Rows.Reload(mst).ForeignStoreCode);
        }

        [Fact]
        public void PrintKJYOrder_refuses_an_empty_code()
        {
            Assert.Equal("参数不能为空", new WareHouseAPIV1().PrintKJYOrder("WH-LOCAL-KEY", "", 7));
        }

        [Fact]
        public void PrintAirpakOrder_queues_a_waybill_print_message_for_the_parcel_owner()
        {
            // A user made just for this test means the lookup by UserId finds only this test's
            // message.
            int owner = (int)new PDAApi().AddReturnID(new Mem_UserMst { UserCode = Rows.Code("U"), DeleteUser = 0 });
            var mst = Rows.PaidParcel("AIRPAK", owner);
            new PDAApi().Add(new TR_TransportFromItem { TransportFormMstID = mst.TransportFormMstID, ProductCatalogID = 5, ProductName = "T恤", ProductNum = 1 });
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintAirpakOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)JObject.Parse(result)["BoolOut"]);
            var message = new PDAApi().Get<TR_UserAirpakInterfaceMessage>(a => a.UserId == owner);
            Assert.Equal(mst.TransportOrderID, message.OrderId);
            // The queued Parameter carries the parcel code as TrackingNo followed by the order
            // code as OrderCode.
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
            // The 4PX waybill is the order's own TransportOrderCode.
            Assert.Equal(mst.TransportOrderCode, (string)json["ExternalCode"]);
        }

        [Fact]
        public void PrintFPXOrder_answers_every_label_of_a_row_beyond_the_two_connections_per_host()
        {
            // Three prints run in a row, each on its own task with a 20-second limit. The default
            // limit of two connections per host would leave a third request waiting if earlier
            // connections were not released, and the timeout turns such a hang into a failure
            // instead of a stuck run.
            for (int i = 1; i <= 3; i++)
            {
                var mst = Rows.PaidParcel("FPX");
                string result = null;
                var print = System.Threading.Tasks.Task.Run(() => Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7)));
                // Wait returns false after 20000 ms, and the failure names the label by its index.
                Assert.True(print.Wait(20000), "label " + i + " got no answer from 4PX");
                Assert.True((bool)JObject.Parse(result)["IsFinish"], result);
            }
        }

        [Fact]
        public void GetBEXPrintData_answers_the_print_data_of_the_order()
        {
            var mst = Rows.PaidParcel("BEX");
            // Called directly with the order code, not the parcel code; the name and address must
            // be those held for the order.
            var json = JObject.Parse(new WareHouseAPIV1().GetBEXPrintData("WH-LOCAL-KEY", mst.TransportOrderCode, 7));
            Assert.Equal(mst.TransportOrderCode, (string)json["TransportOrderCode"]);
            Assert.Equal("张三", (string)json["TrueName"]);
            Assert.Equal("世纪大道1号", (string)json["Address"]);
        }

        [Fact]
        public void SaveBEXOrder_answers_no_order_to_handle_for_an_order_without_a_live_parcel()
        {
            var order = Rows.Order();
            new PDAApi().Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID });
            // An order with a detail row but no live parcel gets the answer that there is nothing
            // to handle.
            Assert.Equal("没有需要操作的订单", new WareHouseAPIV1().SaveBEXOrder("WH-LOCAL-KEY", order.TransportOrderCode));
        }

        [Fact]
        public void PrintFPXOrder_takes_the_parcel_off_its_bin_only_once_the_order_is_printed()
        {
            var mst = Rows.PaidParcel("FPX");
            new PDAApi().Edit(new TR_TransportFromMst { ForeignStoreCode = "A-01-01" }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            // With PayFlag 1 the print must fail, and bin A-01-01 must stay on the parcel.
            new PDAApi().Edit(new TR_TransportOrderMst { PayFlag = 1 }, (TR_TransportOrderMst a) => a.TransportOrderCode == mst.TransportOrderCode);
            string result = null;
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.False((bool)JObject.Parse(result)["IsFinish"]);
            Assert.Equal("A-01-01", Rows.Reload(mst).ForeignStoreCode);
            // With PayFlag 2 the same call succeeds, and only then is the bin code cleared.
            new PDAApi().Edit(new TR_TransportOrderMst { PayFlag = 2 }, (TR_TransportOrderMst a) => a.TransportOrderCode == mst.TransportOrderCode);
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => result = new WareHouseAPIV1().PrintFPXOrder("WH-LOCAL-KEY", mst.OSDeliveryCode, 7));
            Assert.True((bool)JObject.Parse(result)["IsFinish"]);
            Assert.Equal("", Rows.Reload(mst).ForeignStoreCode);
        }
    }
}
