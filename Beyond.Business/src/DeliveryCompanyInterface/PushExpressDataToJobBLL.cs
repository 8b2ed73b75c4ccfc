/*
 * Queues a delayed CREATE_ORDER push to the job manager for transport orders with the TTKD express
 * code, and ignores every other code.
 */
using Beyond.Business.SystemBase;
using System.Collections.Generic;
using QUADARIO.EntityDto;

namespace Beyond.Business.DeliveryCompanyInterface
{
    public class PushExpressDataToJobBLL
    {
        public void SendCreateOrder(string expressCode, string transOrderCode)
        {
            // The code match ignores case, so "ttkd" also qualifies. An empty express code or
            // order code returns without queuing anything.
            if (string.IsNullOrEmpty(expressCode) || expressCode.ToUpper() != "TTKD" || string.IsNullOrEmpty(transOrderCode)) { return; }
            // The message is scheduled ten seconds ahead and keyed by the order code. Its event
            // time is formatted as yyyy-MM-dd HH:mm:ss.
            DispatchDataParams dp = new DispatchDataParams()
            {
                PushType = "OrderExpress",
                KeyData = transOrderCode,
                PlanSendTime = System.DateTime.Now.AddSeconds(10),
                ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(new OrderExpressParams()
                {
                    Code = transOrderCode,
                    ExpressCompay = expressCode,
                    EventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    EventCode = "CREATE_ORDER"
                })
            };
            PushToJobManager.PushMessageBatch(new List<DispatchDataParams>() { dp }, false);
        }
    }
}
