// Stand-in for the SMS gateways: the one BeyondV3.Utility.SMSService posts to (AppSettings SMSServiceUrl), and the
// mainland, Hong Kong and Singapore gateways of the SMS config section (url, UrlPort, SGUrlPort) that
// Log_SMSSenderLogBLL and Log_TR_SMSSenderLogBLL call. A message is accepted when it has text and every number is a
// phone number; nothing is delivered.
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace OutsideServices
{
    public static class Messages
    {
        /// <summary>Comma-separated numbers, each 6–15 digits with an optional leading +.</summary>
        static bool PhoneNumbers(string numbers)
        {
            return !string.IsNullOrWhiteSpace(numbers) && numbers.Split(',').All(n => Regex.IsMatch(n.Trim(), @"^\+?\d{6,15}$"));
        }

        /// <summary>/sms: form mobile, content → &lt;sendSMResponse&gt;&lt;ack&gt;Success|Failure&lt;/ack&gt;&lt;/sendSMResponse&gt;.</summary>
        public static void SmsService(Call call)
        {
            var form = call.Fields();
            bool accepted = PhoneNumbers(form["mobile"]) && !string.IsNullOrEmpty(form["content"]);
            call.Reply("<?xml version=\"1.0\" encoding=\"utf-8\"?><sendSMResponse><ack>" + (accepted ? "Success" : "Failure") + "</ack></sendSMResponse>", "text/xml; charset=utf-8");
        }

        /// <summary>/sms/cn: GB2312 form id, pwd, to, content → "+{count of numbers}" or "-1" (bad number/text), "-2" (no account).</summary>
        public static void ChinaGateway(Call call)
        {
            var gb2312 = Encoding.GetEncoding("GB2312");
            var form = call.Fields(gb2312);
            string answer = string.IsNullOrEmpty(form["id"]) || string.IsNullOrEmpty(form["pwd"]) ? "-2"
                : PhoneNumbers(form["to"]) && !string.IsNullOrEmpty(form["content"]) ? "+" + form["to"].Split(',').Length : "-1";
            call.Reply(answer, "text/plain; charset=gb2312", gb2312);
        }

        /// <summary>/sms/hk: username, password, destinatingAddress, sms → "0" sent, "-2" no account, "-1" bad number, "-3" no text.</summary>
        public static void HongKongGateway(Call call)
        {
            var form = call.Fields();
            string answer = string.IsNullOrEmpty(form["username"]) || string.IsNullOrEmpty(form["password"]) ? "-2"
                : !PhoneNumbers(form["destinatingAddress"]) ? "-1" : string.IsNullOrEmpty(form["sms"]) ? "-3" : "0";
            call.Reply(answer, "text/plain; charset=utf-8");
        }

        /// <summary>/sms/sg: id, pw, dnr, snr, msg → "+ OK {number}" or "- {reason}".</summary>
        public static void SingaporeGateway(Call call)
        {
            var form = call.Fields();
            string answer = string.IsNullOrEmpty(form["id"]) || string.IsNullOrEmpty(form["pw"]) ? "- login required"
                : !PhoneNumbers(form["dnr"]) ? "- invalid destination" : string.IsNullOrEmpty(form["msg"]) ? "- empty message" : "+ OK " + form["dnr"];
            call.Reply(answer, "text/plain; charset=utf-8");
        }
    }
}
