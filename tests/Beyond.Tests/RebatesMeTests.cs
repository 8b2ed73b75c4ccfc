/*
 * Drives the RebatesMe handler through query strings that Call builds and signs with an MD5 check
 * code. Afterwards the tests check wallet balances, wallet transactions and the logged request
 * rows. Member adds a member with known balances and links a new forecast to it so the parcel code
 * matches. The recharge test adds a USD to RMB rate and flushes the cache before and after,
 * soft-deleting the rate in finally.
 */
using System;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.Cache;
using Beyond.Business.Finance;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.Rebate;
using Beyond.Business.Common;
using Beyond.Param.Common;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>The RebatesMe cashback handler (RebatesMe.ashx to RebatesMeAPIBLL.Query and Delta).</summary>
    public class RebatesMeTests
    {
        private static string Call(string function, string email, string serial, string shipping, string amount = "", string check = null)
        {
            // The check code is the MD5 of function, "local", email, serial, shipping, amount and
            // "local", joined in that order. Passing check replaces it, as the bad-code query
            // does.
            check = check ?? MD5Helper.MD5(function + "local" + email + serial + shipping + amount + "local");
            // Values are joined without escaping, so they must not contain '&' or '='.
            string query = "function=" + function + "&member_email=" + email + "&serial_no=" + serial + "&shipping_no=" + shipping + "&amount=" + amount + "&check_code=" + check;
            return Http.Run(new RebatesMe1(), "/API/RebatesMe.ashx", query);
        }

        private static Mem_UserMst Member(out TR_TransportFromMst parcel)
        {
            // UnRefundAmount starts at 10, so a credit shows up as the difference from 10.
            var user = new Mem_UserMst { UserCode = Rows.Code("C"), EMail = Rows.Code("m") + "@b.example", UnRefundAmount = 10m, RefundAmount = 5m, DeleteUser = 0 };
            user.UserID = new PDAApi().AddReturnID(user);
            var mst = Rows.Forecast();
            new PDAApi().Edit(new TR_TransportFromMst { UserCode = user.UserCode }, a => a.TransportFormMstID == mst.TransportFormMstID);
            parcel = mst;
            return user;
        }

        [Fact]
        public void Recharge_credits_the_member_wallet_in_rmb_once_per_serial_number()
        {
            TR_TransportFromMst parcel;
            var user = Member(out parcel);
            string serial = Rows.Code("S");
            int rate = new PDAApi().AddReturnID(new Fin_ExchangeRate { CurrencyForm = EnumCurrencyEnum.USD, CurrencyTo = EnumCurrencyEnum.RMB, Rate = 6.5m, StatusFlag = 1, DeleteUser = 0 });
            // Flushing drops any cached rate so that the newly added row is read.
            CacheManager.FlushAll();
            try
            {
                Assert.Contains("<error_code>100</error_code>", Call("recharge", user.EMail, serial, parcel.OSDeliveryCode, "20"));
                int? id = user.UserID;
                // The credit is 20 USD times the rate in use, rounded to two places; with a rate
                // of 6.5 it is 130.00, and the balance becomes 140.00.
                decimal credit = Math.Round(20m * new Fin_ExchangeRateBLL().GetRateCommon(), 2);
                Assert.Equal(10m + credit, new PDAApi().Get<Mem_UserMst>(a => a.UserID == id).UnRefundAmount);
                Assert.NotNull(new PDAApi().Get<Fin_UserWalletTransaction>(a => a.PayRelateCode == serial && a.Amount == credit));
                // A second recharge with the same serial is refused with 104, and a negative
                // amount gets 103.
                Assert.Contains("<error_code>104</error_code>", Call("recharge", user.EMail, serial, parcel.OSDeliveryCode, "20"));
                Assert.Contains("<error_code>103</error_code>", Call("recharge", user.EMail, Rows.Code("S"), parcel.OSDeliveryCode, "-1"));
                // Only the one successful recharge is stored with RequestState 1 for this serial.
                Assert.Equal(1, new PDAApi().GetCount<RebateDelta>(a => a.SeralNo == serial && a.RequestState == 1));
            }
            finally
            {
                // Soft-deleting the rate and flushing the cache again keeps later tests, such as
                // the no-rate one, from seeing it.
                new PDAApi().Edit(new Fin_ExchangeRate { DeleteUser = 1 }, (Fin_ExchangeRate a) => a.RateID == rate);
                CacheManager.FlushAll();
            }
        }

        [Fact]
        public void Recharge_fails_and_credits_nothing_while_no_usd_rate_is_on_file()
        {
            TR_TransportFromMst parcel;
            var user = Member(out parcel);
            string serial = Rows.Code("S");
            CacheManager.FlushAll();
            // With no rate on file the recharge answers 106, the balance stays at 10 and no
            // successful delta is stored.
            Assert.Contains("<error_code>106</error_code>", Call("recharge", user.EMail, serial, parcel.OSDeliveryCode, "20"));
            int? id = user.UserID;
            Assert.Equal(10m, new PDAApi().Get<Mem_UserMst>(a => a.UserID == id).UnRefundAmount);
            Assert.Equal(0, new PDAApi().GetCount<RebateDelta>(a => a.SeralNo == serial && a.RequestState == 1));
        }

        [Fact]
        public void Query_checks_the_check_code_the_member_and_the_parcel_and_logs_every_request()
        {
            TR_TransportFromMst parcel;
            var user = Member(out parcel);
            string serial = Rows.Code("Q");
            // A bad check code gets 106, an unknown email 101, an unknown parcel 102 and a valid
            // query 100.
            Assert.Contains("<error_code>106</error_code>", Call("query", user.EMail, serial, parcel.OSDeliveryCode, check: "0123"));
            Assert.Contains("<error_code>101</error_code>", Call("query", "nobody@b.example", serial, parcel.OSDeliveryCode));
            Assert.Contains("<error_code>102</error_code>", Call("query", user.EMail, serial, Rows.Code("OS")));
            Assert.Contains("<error_code>100</error_code>", Call("query", user.EMail, serial, parcel.OSDeliveryCode));
            // All four requests, the refused ones included, are logged under this serial.
            Assert.Equal(4, new PDAApi().GetCount<RebateOrderQuery>(a => a.SerialNo == serial));
        }
    }
}
