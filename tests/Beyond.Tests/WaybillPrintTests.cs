/*
 * Builds a full printable parcel and calls GetReportData through Http.Run. The checks cover the
 * waybill number, the channel template and its key-to-column mapping, the printing user, masking
 * of a short pay account, the reprint prompt, and the refusal of an unpaid order. The Parcel
 * helper links template, dictionary word and mapping by their new keys, and tests add more
 * mappings onto the same template.
 */
using System;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Universal waybill printing (WareHouseAPIV1.GetReportData to WaybillClient: order load and checks, number, label template).</summary>
    public class WaybillPrintTests
    {
        /// <summary>A paid order with an SF number and a complete address, its parcel on a channel with one SF template that prints the receiver's name.</summary>
        private static TR_TransportFromMst Parcel(short payFlag, bool withOrderCode = true)
        {
            var api = new PDAApi();
            // Code("") yields ten hex digits, so the channel code is fresh and only this parcel's
            // template matches it.
            string channel = Rows.Code("");
            api.Add(new Tst_TransportChannel { ChannelCode = channel, HasUploadIDCard = false, DeleteUser = 0 });
            var order = new TR_TransportOrderMst { TransportOrderCode = Rows.Code("TR"), DomesticDeliveryCode = Rows.Code("SF"), ExpressCompanyCode = "SF", PayFlag = payFlag, StatusFlag = 1, Mobile = "0912", TrueName = "Wang", WarehouseID = 4, DeleteUser = 0 };
            order.TransportOrderID = api.AddReturnID(order);
            api.Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID, Province = "Guangdong", Address = "Road 1" });
            // With withOrderCode false the parcel keeps only TransportOrderID, which leaves the
            // key as its one link to the order.
            var parcel = new TR_TransportFromMst { OSDeliveryCode = Rows.Code("OS"), TransportOrderCode = withOrderCode ? order.TransportOrderCode : null, TransportOrderID = order.TransportOrderID, ChannelCode = channel, WarehouseID = 4, ProductChannelID = 1, UserCode = "U1", StatusFlag = 1, DeleteUser = 0 };
            api.Add(parcel);
            // AddReturnID is cast to int because the mapping row stores TemplateId and
            // DictionaryLibId as int.
            int template = (int)api.AddReturnID(new DS_TemplateInfo { ChannelCode = channel, ExpressCompanyCode = "SF", TemplatePath = "sf.frx", PrintsNumber = 1, DeleteUser = 0 });
            // The dictionary word points at TR_TransportOrderMst.TrueName, and the mapping below
            // exposes it under template key name.
            int word = (int)api.AddReturnID(new DS_DictionaryLib { Keyword = "ReceiverName", TableName = "TR_TransportOrderMst", ColumnName = "TrueName", DeleteUser = 0 });
            api.Add(new DS_TemplateDataMapping { TemplateId = template, DictionaryLibId = word, TemplateKey = "name", DeleteUser = 0 });
            return parcel;
        }

        private static JObject Print(string code, bool isReprintPrompt)
        {
            string answer = null;
            // The reply is captured in the lambda, since Http.Run's own return value is not used
            // here. The arguments are user 7, the reprint flag, and false.
            Http.Run("/TaoBao/API/WareHouseAPIV1.asmx", "", c => answer = new WareHouseAPIV1().GetReportData("WH-LOCAL-KEY", code, 7, isReprintPrompt, false));
            return JObject.Parse(answer);
        }

        [Fact]
        public void GetReportData_fills_the_channel_template_for_the_number_the_order_has()
        {
            var parcel = Parcel(2);
            var order = new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == parcel.TransportOrderID);
            var print = Print(parcel.OSDeliveryCode, false);
            Assert.True((bool)print["BoolOut"]);
            // WaybillCode is the domestic delivery code the order already has.
            Assert.Equal(order.DomesticDeliveryCode, (string)print["WaybillCode"]);
            Assert.Equal("sf.frx", (string)print["CommonPrints"][0]["TemplatePath"]);
            Assert.Equal("Wang", (string)print["CommonPrints"][0]["HsTemplateMapping"]["name"]);
            // PrintSingleUser on the order is set to the printing user, 7.
            Assert.Equal(7, new PDAApi().Get<TR_TransportOrderMst>(a => a.TransportOrderID == parcel.TransportOrderID).PrintSingleUser);
        }

        [Fact]
        public void GetReportData_masks_a_pay_account_shorter_than_three_characters()
        {
            var parcel = Parcel(2);
            var api = new PDAApi();
            int template = api.Get<DS_TemplateInfo>(a => a.ChannelCode == parcel.ChannelCode).Id.Value;
            // PanelPayAccount is mapped to the order's Mobile column, under template key account.
            int word = (int)api.AddReturnID(new DS_DictionaryLib { Keyword = "PanelPayAccount", TableName = "TR_TransportOrderMst", ColumnName = "Mobile", DeleteUser = 0 });
            api.Add(new DS_TemplateDataMapping { TemplateId = template, DictionaryLibId = word, TemplateKey = "account", DeleteUser = 0 });
            api.Edit(new TR_TransportOrderMst { Mobile = "12" }, (TR_TransportOrderMst a) => a.TransportOrderID == parcel.TransportOrderID);
            var print = Print(parcel.OSDeliveryCode, false);
            Assert.True((bool)print["BoolOut"], (string)print["ErrMsg"]);
            // The two-character account 12 is followed by seven asterisks.
            Assert.Equal("12*******", (string)print["CommonPrints"][0]["HsTemplateMapping"]["account"]);
        }

        [Fact]
        public void GetReportData_asks_before_reprinting_a_numbered_order_and_refuses_an_unpaid_one()
        {
            var prompt = Print(Parcel(2).OSDeliveryCode, true);
            Assert.True((bool)prompt["IsReprintTips"]);
            // A numbered, paid order with the reprint flag set gets IsReprintTips and an empty
            // CommonPrints.
            Assert.Empty(prompt["CommonPrints"]);
            // PayFlag 1 gets the unpaid message, prefixed by its code and three bars.
            Assert.Equal("GotNodatForReLabelLe|||该订单还没有支付，请稍后再进行操作！", (string)Print(Parcel(1).OSDeliveryCode, true)["ErrMsg"]);
        }

        [Fact]
        public void GetReportData_checks_a_parcel_without_an_order_code_by_its_own_number()
        {
            var prompt = Print(Parcel(2, false).OSDeliveryCode, true);
            // The parcel has no order code but still reaches the reprint prompt, so the order is
            // found without TransportOrderCode.
            Assert.True((bool)prompt["IsReprintTips"], (string)prompt["ErrMsg"]);
        }
    }
}
