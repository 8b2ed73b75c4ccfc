using System.Collections.Generic;
using System.Linq;
using Beyond.API;
using Beyond.Business.API;
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;
using MariaDbSqlClient;
using QUADARIO.EntityDto;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>J39: customer notices of a master bill (SendNotice.SendNoticeByCode to NoticeData.SendNotice, sp_GetLogisticsNotPayData2,
    /// then the job queue; with no broker here the batch falls back to Sys_DispatchData through sp_AddToDispatchData).</summary>
    public class NoticeTests
    {
        private static string Bill(short payFlag, out string email)
        {
            string code = Rows.Code("LT");
            var api = new PDAApi();
            int mstId = api.AddReturnID(new Tst_LogisticsTransferMst { LogisticsTransferMstCode = code });
            var user = new Mem_UserMst { UserCode = Rows.Code("C"), EMail = Rows.Code("n") + "@b.example", DeleteUser = 0 };
            api.Add(user);
            var order = Rows.Order(payFlag);
            api.Edit(new TR_TransportOrderMst { LogisticsTransferMstID = mstId, PayTotal = 35.5m }, a => a.TransportOrderID == order.TransportOrderID);
            var parcel = Rows.Forecast(orderCode: order.TransportOrderCode);
            api.Edit(new TR_TransportFromMst { UserCode = user.UserCode }, a => a.TransportFormMstID == parcel.TransportFormMstID);
            email = user.EMail;
            return code;
        }

        [Fact]
        public void SendNoticeByCode_queues_a_mail_for_each_unpaid_order_of_the_bill()
        {
            string email;
            string code = Bill(0, out email);
            var answer = new SendNotice().SendNoticeByCode("WH-LOCAL-KEY", code);
            Assert.Equal(ResultType.Success, answer.Status);
            var mail = ((List<DispatchDataParams>)answer.Data).Single(p => p.PushType == "SendMailByJobs");
            Assert.Contains(email, mail.ParamsData);
            Assert.Contains("35.50", mail.ParamsData);
            var rows = DbHelper.GetDataTable("SELECT PushType FROM Sys_DispatchData WHERE ParamsData LIKE @p", new SqlParameter("@p", "%" + email + "%"));
            Assert.Equal("SendMailByJobs", rows.Rows[0]["PushType"]);
        }

        [Fact]
        public void SendNoticeByCode_refuses_a_wrong_key_an_unknown_bill_and_a_bill_with_nothing_unpaid()
        {
            string email;
            var api = new SendNotice();
            Assert.Equal(2, (int)api.SendNoticeByCode("KW", "X").Status);
            Assert.Equal("LogisticsTransferMstID参数为空或小于1", api.SendNoticeByCode("WH-LOCAL-KEY", Rows.Code("LT")).Message);
            Assert.Equal("批量推送队列为空", api.SendNoticeByCode("WH-LOCAL-KEY", Bill(1, out email)).Message);
        }
    }
}
