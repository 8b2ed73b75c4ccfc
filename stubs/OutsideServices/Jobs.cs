// Stand-in for the job server (AppSettings app_host, PushToJobBase.RequestData) and the mail WCF service
// (AppSettings WcfSvrUrl + api/servers/ngwcf/…, PDAHKSelfAPI).
using System.Linq;

namespace OutsideServices
{
    public static class Jobs
    {
        /// <summary>
        /// /job/{apiPath}: a signed JSON post (headers app_key, sign, time, data_digest) that the job server takes on,
        /// e.g. api/OrderPay/SetOrderMstCharging. Answers a ResultMessage: status 1 with the posted data, or status 2
        /// when the signing headers are missing or the body is not JSON.
        /// </summary>
        public static void JobServer(Call call)
        {
            string apiPath = call.Path.Substring("/job/".Length);
            if (string.IsNullOrEmpty(call.Request.Headers["app_key"]) || string.IsNullOrEmpty(call.Request.Headers["sign"]) || string.IsNullOrEmpty(call.Request.Headers["time"]))
            {
                call.ReplyJson(new { code = 401, status = 2, message = "app_key, sign and time headers are required", data = (object)null });
                return;
            }
            var data = call.Json();
            if (call.Body.Length > 0 && data.Count == 0)
            {
                call.ReplyJson(new { code = 400, status = 2, message = "the body is not a JSON object", data = (object)null });
                return;
            }
            call.ReplyJson(new { code = 0, status = 1, message = apiPath + " accepted", data = data });
        }

        /// <summary>
        /// /wcf/api/servers/ngwcf/{operation}: the mail service. A SOAP call answers {op}Result true when its first
        /// argument (the order code) is given; a JSON or form call gets a ResultMessage.
        /// </summary>
        public static void MailService(Call call)
        {
            string text = call.Text().TrimStart();
            if (text.StartsWith("<"))
            {
                var operation = Soap.Operation(call);
                var first = operation.Elements().FirstOrDefault();
                Soap.ReplyResult(call, operation, first != null && first.Value.Trim().Length > 0 ? "true" : "false");
                return;
            }
            var json = call.Json();
            bool sent = json.Count > 0 || call.Fields().Count > 0;
            call.ReplyJson(new { code = 0, status = sent ? 1 : 2, message = sent ? "mail queued" : "nothing to send", data = (object)json });
        }
    }
}
