/*
 * Checks the OMS tariff lookup and one input check of order checking. TaxedOrder seeds an order
 * with a tariff row on its domestic courier code. It also adds a cost bill of 86.4 on the order
 * code, with a detail line carrying a 12.5 fee. The lookup is then made by forecast code or by
 * order code, and each refusal case has its own response code.
 */
using Beyond.API.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>OMS tariff lookup (OMSChecking.GetTariff to OMSBLL.GetTariff) and the ID-card gate of CheckingOrders.</summary>
    public class OmsTariffTests
    {
        private static TR_TransportOrderMst TaxedOrder(bool taxable)
        {
            var order = Rows.Order();
            var api = new PDAApi();
            // The tariff row is joined by the order's domestic courier code, and TF_Taxable
            // decides whether the answer shows a tax.
            api.Add(new ASV_Tariff { TF_ServerHawb = order.DomesticDeliveryCode, TF_Taxable = taxable });
            string bill = Rows.Code("TX");
            // Master and detail share the bill code. OrderAmount comes back as Amount and
            // FormalitiesFee as CustomsCharges.
            api.Add(new Tst_TransitOtherCostsMst { TransportOrderCode = order.TransportOrderCode, OrderCode = bill, OrderAmount = 86.4m, DeleteUser = 0 });
            api.Add(new Tst_TransitOtherCostsDtl { OrderCode = bill, FormalitiesFee = 12.5m, DeleteUser = 0 });
            return order;
        }

        [Fact]
        public void GetTariff_returns_the_tax_bill_of_a_parcel_by_its_forecast_code()
        {
            var order = TaxedOrder(true);
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            // The lookup uses the forecast's code, not the order's, so the call has to reach the
            // order through the forecast.
            var answer = new OMSChecking().GetTariff(Rows.Platform(), parcel.OSDeliveryCode);
            Assert.Equal("2000", answer.ResponseCode);
            Assert.True(answer.TariffDetails.IsTariff);
            Assert.Equal(86.4m, answer.TariffDetails.Amount);
            Assert.Equal(12.5m, answer.TariffDetails.CustomsCharges);
            Assert.Equal("CNY", answer.TariffDetails.Currency);
            // The call also writes an API log row holding the answer and its success.
            Assert.Contains(new PDAApi().GetList<Log_TransportFromForAPI>(a => a.APIMethod == "GetTariff"), a => a.ReturnParam.Contains(parcel.OSDeliveryCode) && a.ReturnStatus == "True" && a.ClassName == "Beyond.TaoBao.API.TransportFromForAPI");
        }

        [Fact]
        public void GetTariff_checks_the_token_the_order_and_whether_the_parcel_is_taxable()
        {
            var api = new OMSChecking();
            string token = Rows.Platform();
            // The expected codes are 2001 for an empty token, 2002 for an unknown one, 2004 for an
            // unknown code, 2005 for a forecast made without an order code and 2006 for an order
            // with no tariff row.
            Assert.Equal("2001", api.GetTariff("", "X").ResponseCode);
            Assert.Equal("2002", api.GetTariff(Rows.Code("TK"), "X").ResponseCode);
            Assert.Equal("2004", api.GetTariff(token, Rows.Code("NO")).ResponseCode);
            Assert.Equal("2005", api.GetTariff(token, Rows.Forecast().OSDeliveryCode).ResponseCode);
            Assert.Equal("2006", api.GetTariff(token, Rows.Order().TransportOrderCode).ResponseCode);
            // A non-taxable row still answers 2000, with IsTariff false and Amount 0, even though
            // its cost bill holds 86.4.
            var free = api.GetTariff(token, TaxedOrder(false).TransportOrderCode);
            Assert.Equal("2000", free.ResponseCode);
            Assert.False(free.TariffDetails.IsTariff);
            Assert.Equal(0m, free.TariffDetails.Amount);
        }

        [Fact]
        public void CheckingOrders_refuses_an_id_card_number_of_a_wrong_form_before_any_check()
        {
            // The ID-card number is the last argument and has only ten digits. It is refused
            // before the other arguments are used, so the answer carries the invalid-ID message.
            var answer = new OMSChecking().CheckingOrders(Rows.Platform(), "W", "P", "", "", "", "", new string[0], "", "", "", "1101051949");
            Assert.Equal("1023", answer.ResponseCode);
            Assert.Equal("身份证不合法", answer.Message);
        }
    }
}
