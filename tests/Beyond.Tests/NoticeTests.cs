/*
 * Checks that the notices of a master bill end up as one batch message on the broker. Bill seeds a
 * transfer bill with two orders, one with the given pay flag and one more. Each order gets a
 * mobile, a fixed total, a forecast owned by a new user and a receipt country. The send test finds
 * the batch by order code through Mq.Batch and checks its mail, SMS and SendWebChartJobs entries.
 * The refusal test covers a wrong key, a bill code never added and a bill whose orders are paid.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Customer notices of a master bill (SendNotice.SendNoticeByCode to NoticeData.SendNotice, sp_GetLogisticsNotPayData2,
    /// then PushToJobManager.PushMessageBatch onto the broker's SendNoticeQueue for the job server).</summary>
    public class NoticeTests
    {
        /// <summary>A bill with an order of payFlag and a paid one, both with a mobile and a receipt country (Sys_Country).</summary>
        private static string Bill(short payFlag, out TR_TransportOrderMst order, out string email, out int? countryId)
        {
            string code = Rows.Code("LT");
            var api = new PDAApi();
            // The bill's new id is what links both orders to it below.
            int mstId = api.AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = code });
            var user = new Mem_UserMst { UserCode = Rows.Code("C"), EMail = Rows.Code("n") + "@b.example", DeleteUser = 0 };
            api.Add(user);
            var country = new Sys_Country { ChineseName = Rows.Code("CN"), DeleteUser = 0 };
            // The id is handed back so the send test can look for it in the SMS parameters.
            countryId = api.AddReturnID(country);
            order = Rows.Order(payFlag);
            foreach (var o in new[] { order, Rows.Order() })
            {
                // Both orders get the same bill, total and mobile. The 35.5 total is what the mail
                // text must show as 35.50.
                api.Edit(new TR_TransportOrderMst { LogisticsTransferMstID = mstId, PayTotal = 35.5m, Mobile = "13800000000" }, a => a.TransportOrderID == o.TransportOrderID);
                var parcel = Rows.Forecast(orderCode: o.TransportOrderCode);
                // Both forecasts belong to the one new user, whose address the mail parameters
                // must hold.
                api.Edit(new TR_TransportFromMst { UserCode = user.UserCode }, a => a.TransportFormMstID == parcel.TransportFormMstID);
                // The receipt country is given by its Chinese name, which ties the order to the
                // country id checked in the SMS data.
                api.Edit(new TR_TransportFromDtl { ReceiptCountry = country.ChineseName }, a => a.TransportFormMstID == parcel.TransportFormMstID);
            }
            email = user.EMail;
            return code;
        }

        [Fact]
        public void SendNoticeByCode_queues_the_notices_of_the_unpaid_orders_of_the_bill_on_the_broker()
        {
            TR_TransportOrderMst order;
            string email;
            int? countryId;
            // Pay flag 0 makes this order the unpaid one whose notices should be queued.
            string code = Bill(0, out order, out email, out countryId);
            var answer = new SendNotice().SendNoticeByCode("WH-LOCAL-KEY", code);
            Assert.Equal(ResultType.Success, answer.Status);
            // the web service's XML writer takes the answer with the types the method declares
            var importer = new XmlReflectionImporter();
            importer.IncludeTypes(typeof(SendNotice).GetMethod("SendNoticeByCode"));
            // XmlSerializer throws when the answer holds a type that the method's included types
            // do not cover, so this checks that the answer can be written.
            new XmlSerializer(importer.ImportTypeMapping(typeof(ResultMessage))).Serialize(new StringWriter(), answer);

            // Mq.Batch takes the message whose body holds this order code and leaves the rest on
            // the queue.
            var batch = Mq.Batch(order.TransportOrderCode);
            // Every entry is keyed on this order code, so the second order's notices are not in
            // this batch.
            Assert.All(batch, p => Assert.EndsWith("-" + order.TransportOrderCode, p.KeyData));
            var mail = batch.Single(p => p.PushType == "SendMailByJobs");
            Assert.Contains(email, mail.ParamsData);
            Assert.Contains("35.50", mail.ParamsData);
            // The trailing comma pins the whole id, so an id of 12 cannot match a text holding
            // 123.
            Assert.Contains("\"CountryID\":" + countryId + ",", batch.Single(p => p.PushType == "SendSmsByJobs").ParamsData);
            Assert.Single(batch, p => p.PushType == "SendWebChartJobs");
        }

        [Fact]
        public void SendNoticeByCode_refuses_a_wrong_key_an_unknown_bill_and_a_bill_with_nothing_unpaid()
        {
            TR_TransportOrderMst order;
            string email;
            int? countryId;
            var api = new SendNotice();
            // A wrong key gives status 2 without touching any bill.
            Assert.Equal(2, (int)api.SendNoticeByCode("KW", "X").Status);
            // A new code has no bill row, so no bill id is found.
            Assert.Equal("LogisticsTransferMstID参数为空或小于1", api.SendNoticeByCode("WH-LOCAL-KEY", Rows.Code("LT")).Message);
            // With pay flag 1 on the first order, nothing is left to queue.
            Assert.Equal("批量推送队列为空", api.SendNoticeByCode("WH-LOCAL-KEY", Bill(1, out order, out email, out countryId)).Message);
        }
    }
}
