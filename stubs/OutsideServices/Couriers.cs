// Stand-in for the carriers' number and label services: the common label service (JSON with orderNo, answered
// as TrackingResponse: SfNewClient, ChinaEmsClient, CommonClient, Pelican, the report-label and cancel URLs of
// Sys_KeyValueCommon), the SF express SOAP service (SFAccessBLL), YunDa's XML form interface (YunDaClient,
// YunDaGuoJiClient), the EMS number pool (TjhyTrackingNumber), the GSS gateway, 4PX's delivery API (FPXChannelAPI),
// SpeedPost's order online tool (tracking number and label of an order) and the USPS label service (EwsLabelServiceSoapClient).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace OutsideServices
{
    public static class Couriers
    {
        /// <summary>The tracking number a carrier gives an order: the carrier's letters and digits derived from the order code.</summary>
        static string TrackingNumber(string carrier, string orderNo, int digits = 12)
        {
            return Regex.Replace(carrier ?? "", "[^A-Za-z]", "").ToUpperInvariant() + Program.Digits(carrier + "|" + orderNo, digits);
        }

        static string LabelUrl(string trackingNumber) { return Program.Prefix + "upload/files/labels/" + trackingNumber + ".pdf"; }

        /// <summary>
        /// /sf, /ems?method=…, /pelican, /report/, /waybill…: a JSON order (orderNo, channelCode, consignee…) answered as
        /// {result, msg, data{referenceNumber, trackingNumber, fileInfos[{fileUrl}], bigPen, …}, errors}. A request that
        /// already carries its trackingNumber (shipment.create) keeps it.
        /// </summary>
        public static void LabelService(Call call) { LabelService(call, "1", "0"); }

        /// <summary>/gss: the GSS gateway, the label service's answer with result "success" or "false".</summary>
        public static void Gss(Call call) { LabelService(call, "success", "false"); }

        static void LabelService(Call call, string ok, string fail)
        {
            var order = call.Json();
            string orderNo = Program.Value(order, "orderNo", "referenceNo", "customerOrderNo");
            if (orderNo.Length == 0)
            {
                call.ReplyJson(new { result = fail, msg = "orderNo is required", data = (object)null, errors = new[] { new { errorCode = "1001", errorMsg = "orderNo is required" } } });
                return;
            }
            string carrier = Program.Value(order, "customChannelCode", "channelCode");
            if (carrier.Length == 0) carrier = call.Path.Trim('/').Split('/')[0];
            string number = Program.Value(order, "trackingNumber");
            if (number.Length == 0) number = TrackingNumber(carrier, orderNo);
            string destcode = Program.Digits(Program.Value(order, "consigneeStateOrProvince") + Program.Value(order, "consigneeCity"), 3);
            string origincode = Program.Digits(Program.Value(order, "shipperStateOrProvince") + Program.Value(order, "shipperCity"), 3);
            call.ReplyJson(new
            {
                result = ok,
                msg = "",
                data = new
                {
                    referenceNumber = orderNo,
                    trackingNumber = number,
                    fileInfos = new[] { new { fileType = "PDF", fileBizType = "LABEL", fileUrl = LabelUrl(number) } },
                    divisionCode = destcode,
                    bigPen = Program.Serializer.Serialize(new { destcode, origincode }),
                    agingType = "",
                    codingMapping = destcode,
                    twoDimensionCode = number
                },
                errors = new object[0]
            });
        }

        /// <summary>
        /// /fpx/login, /fpx/code (a code as plain text for client_id), /fpx/token ({access_token} for the code),
        /// /fpx/delivery?access_token&amp;sign…: a package submit or update ({pkgList}) answered {flag "success", code, message, dataMap}.
        /// </summary>
        public static void Fpx(Call call)
        {
            var fields = call.Fields();
            switch (call.Path.TrimEnd('/').Split('/').Last().ToLowerInvariant())
            {
                case "login": call.Reply("ok", "text/plain; charset=utf-8"); break;
                case "code": call.Reply(string.IsNullOrEmpty(fields["client_id"]) ? "" : "C" + Program.Digits(fields["client_id"], 10), "text/plain; charset=utf-8"); break;
                case "token": call.ReplyJson(new { access_token = string.IsNullOrEmpty(fields["code"]) ? null : "T" + Program.Digits(fields["code"], 16), expires_in = 7200, refresh_token = "" }); break;
                default:
                    var body = call.Json();
                    bool ok = !string.IsNullOrEmpty(fields["access_token"]) && !string.IsNullOrEmpty(fields["sign"]) && body.ContainsKey("pkgList");
                    call.ReplyJson(new { flag = ok ? "success" : "failure", code = ok ? "0" : "-1", message = ok ? "" : "access_token, sign and pkgList are required", dataMap = ok ? body : null });
                    break;
            }
        }

        /// <summary>/number/cancel: cancels the number of an order (orderNo or trackingNumber); {result "1"} or {result "0", errors}.</summary>
        public static void CancelNumber(Call call)
        {
            var request = call.Json();
            string key = Program.Value(request, "trackingNumber", "orderNo", "referenceNo");
            if (key.Length == 0)
                call.ReplyJson(new { result = "0", msg = "", data = (object)null, errors = new[] { new { errorCode = "1001", errorMsg = "orderNo or trackingNumber is required" } } });
            else
                call.ReplyJson(new { result = "1", msg = key + " cancelled", data = key, errors = new object[0] });
        }

        /// <summary>
        /// /sf/expressService: SOAP sfexpressService(arg0 = request XML, arg1 = verify code), answering the SF response
        /// XML in &lt;return&gt;: OrderService/OrderSearchService → OrderResponse with a mailno derived from orderid,
        /// RouteService → one Route for the tracking number. Read with patterns, since the request XML is not always well formed.
        /// </summary>
        public static void SfExpressService(Call call)
        {
            var operation = Soap.Operation(call);
            string xml = Soap.Arg(operation, "arg0") ?? "";
            string service = Attribute(xml, "service");
            string head = Regex.Match(xml, "<Head>(.*?)</Head>", RegexOptions.Singleline).Groups[1].Value.Trim();
            string answer;
            if (head.Length == 0 || string.IsNullOrEmpty(Soap.Arg(operation, "arg1")))
                answer = "<Response service='" + service + "'><Head>ERR</Head><ERROR code='4001'>Head and verify code are required</ERROR></Response>";
            else if (service == "RouteService")
            {
                string number = Attribute(xml, "tracking_number");
                answer = "<Response service='RouteService'><Head>OK</Head><Body><RouteResponse mailno='" + Program.Xml(number) + "'>"
                    + "<Route remark='已收取快件' accept_time='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' accept_address='" + Program.Xml(Attribute(xml, "j_city")) + "' opcode='50'/>"
                    + "</RouteResponse></Body></Response>";
            }
            else if (service == "OrderService" || service == "OrderSearchService")
            {
                string orderId = Attribute(xml, "orderid");
                if (orderId.Length == 0)
                    answer = "<Response service='" + service + "'><Head>ERR</Head><ERROR code='8016'>orderid is required</ERROR></Response>";
                else
                    answer = "<Response service='" + service + "'><Head>OK</Head><Body><OrderResponse orderid='" + Program.Xml(orderId) + "' mailno='" + Program.Digits("SF|" + orderId, 12)
                        + "' origincode='" + Program.Digits(Attribute(xml, "j_province") + Attribute(xml, "j_city"), 3) + "' destcode='" + Program.Digits(Attribute(xml, "d_province") + Attribute(xml, "d_city"), 3)
                        + "' filter_result='2'/></Body></Response>";
            }
            else
                answer = "<Response service='" + service + "'><Head>ERR</Head><ERROR code='4002'>unknown service " + Program.Xml(service) + "</ERROR></Response>";
            XNamespace ns = "http://service.expressservice.integration.sf.com/";
            Soap.Reply(call, new XElement(ns + "sfexpressServiceResponse", new XElement("return", answer)));
        }

        static string Attribute(string xml, string name)
        {
            return HttpUtility.HtmlDecode(Regex.Match(xml, "\\b" + name + "\\s*=\\s*['\"]([^'\"]*)['\"]").Groups[1].Value.Trim());
        }

        /// <summary>
        /// /yunda, /yundagj (…/interface_receive_order__mailno.php): the form partnerid, version, request, xmldata
        /// (Base64 of &lt;orders&gt;&lt;order&gt;&lt;order_serial_no&gt;…), validation; answers
        /// &lt;responses&gt;&lt;response&gt; with a 13-digit mail_no per order. A JSON order goes to the label service.
        /// </summary>
        public static void YunDa(Call call)
        {
            var form = call.Form();
            string xmldata = form["xmldata"];
            if (xmldata == null) { LabelService(call); return; }
            if (xmldata.Contains("%")) xmldata = HttpUtility.UrlDecode(xmldata);
            string orders;
            try { orders = Encoding.UTF8.GetString(Convert.FromBase64String(xmldata.Replace(' ', '+'))); }
            catch (FormatException) { orders = ""; }
            var serials = Regex.Matches(orders, "<order_serial_no>(.*?)</order_serial_no>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            var answer = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><responses>");
            if (string.IsNullOrEmpty(form["partnerid"]) || string.IsNullOrEmpty(form["validation"]) || serials.Count == 0)
                serials.Clear();
            if (serials.Count == 0)
                answer.Append("<response><status>0</status><msg>错误：partnerid, validation and order_serial_no are required</msg></response>");
            foreach (string serial in serials)
            {
                string mailNo = Program.Digits("YD|" + serial, 13);
                string pdfInfo = Program.Serializer.Serialize(new[] { new { mailno = mailNo, package_wdjc = "D" + Program.Digits(serial, 3), position = Program.Digits(mailNo, 3), position_no = Program.Digits(serial + mailNo, 2) } });
                answer.Append("<response><order_serial_no>" + Program.Xml(serial) + "</order_serial_no><mail_no>" + mailNo + "</mail_no><mailno>" + mailNo
                    + "</mailno><status>1</status><msg>成功</msg><pdf_info>" + Program.Xml(pdfInfo) + "</pdf_info></response>");
            }
            call.Reply(answer.Append("</responses>").ToString(), "text/xml; charset=utf-8");
        }

        /// <summary>
        /// /speedpost/OrderOnlineTool: SpeedPost's order online tool (SOAP, arg0 = token): findTrackingNumberService (arg1 = the
        /// reference numbers) answers one &lt;return&gt; per reference with an EZ…SG tracking number derived from it,
        /// printLableService (arg1 = a tracking number) the label's labelUrl; ack "Failure" with errors when the token is missing.
        /// </summary>
        public static void SpeedPost(Call call)
        {
            var operation = Soap.Operation(call);
            XNamespace ns = operation.Name.Namespace;
            bool ok = !string.IsNullOrEmpty(Soap.Arg(operation, "arg0"));
            Func<string, XElement[]> answer = number => ok
                ? new[] { new XElement("ack", "Success") }
                : new[] { new XElement("ack", "Failure"), new XElement("errors", new XElement("cnMessage", "token is required"), new XElement("enMessage", "token is required")) };
            switch (operation.Name.LocalName)
            {
                case "findTrackingNumberService":
                    Soap.Reply(call, new XElement(ns + "findTrackingNumberServiceResponse", operation.Elements().Where(e => e.Name.LocalName == "arg1").Select(e =>
                        new XElement("return", answer(e.Value), new XElement("referenceNumber", e.Value), ok ? new XElement("trackingNumber", "EZ" + Program.Digits("SPEX|" + e.Value, 9) + "SG") : null))));
                    break;
                case "printLableService":
                    string trackingNumber = Soap.Arg(operation, "arg1") ?? "";
                    Soap.Reply(call, new XElement(ns + "printLableServiceResponse", new XElement("return", answer(trackingNumber), ok && trackingNumber.Length > 0 ? new XElement("labelUrl", LabelUrl(trackingNumber)) : null)));
                    break;
                default:
                    Soap.Fault(call, "unknown operation " + operation.Name.LocalName);
                    break;
            }
        }

        /// <summary>
        /// /usps/LabelService: the USPS label service, reached over https through the nginx front of start.sh (SOAP GetPostageLabel,
        /// namespace www.envmgr.com/LabelService). A LabelRequest with AccountID, PassPhrase, ReferenceID, ToPostalCode and a
        /// WeightOz above 0 gets Status 0, an EC…US tracking number derived from the ReferenceID and the label in four parts
        /// (Label/Image), each a one-page PDF that carries the number; any other gets Status 1, no TrackingNumber and an ErrorMessage.
        /// </summary>
        public static void UspsLabelService(Call call)
        {
            var operation = Soap.Operation(call);
            XNamespace ns = operation.Name.Namespace;
            if (operation.Name.LocalName != "GetPostageLabel") { Soap.Fault(call, "unknown operation " + operation.Name.LocalName); return; }
            var request = operation.Elements().First(e => e.Name.LocalName == "LabelRequest");
            var missing = new[] { "AccountID", "PassPhrase", "ReferenceID", "ToPostalCode" }.Where(n => string.IsNullOrEmpty(Soap.Arg(request, n))).ToList();
            double weightOz;
            if (!double.TryParse(Soap.Arg(request, "WeightOz"), NumberStyles.Float, CultureInfo.InvariantCulture, out weightOz) || weightOz <= 0) missing.Add("WeightOz");
            string number = "EC" + Program.Digits("USPS|" + Soap.Arg(request, "ReferenceID"), 9) + "US";
            var response = missing.Count > 0
                ? new XElement(ns + "LabelRequestResponse", new XElement(ns + "Status", 1), new XElement(ns + "ErrorMessage", string.Join(", ", missing) + " required"))
                : new XElement(ns + "LabelRequestResponse", new XElement(ns + "Status", 0),
                    new XElement(ns + "Label", Enumerable.Range(1, 4).Select(part => new XElement(ns + "Image", new XAttribute("PartNumber", part), Convert.ToBase64String(Files.LabelPdf("USPS " + number + " " + part + "/4"))))),
                    new XElement(ns + "TrackingNumber", number));
            Soap.Reply(call, new XElement(ns + "GetPostageLabelResponse", response));
        }

        static long poolNext = DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 100000000;

        /// <summary>/ems/pool?number=N: N fresh EMS numbers (EA + 8-digit serial + UPU S10 check digit + CN) as {amount, codes, error}.</summary>
        public static void EmsPool(Call call)
        {
            int count;
            int.TryParse(call.Query["number"], out count);
            if (count < 1 || count > 100 || string.IsNullOrEmpty(call.Request.Headers["Authorization"]))
            {
                call.ReplyJson(new { amount = 0, codes = new string[0], error = "number must be 1-100 and Authorization is required" });
                return;
            }
            var codes = new List<string>();
            for (int i = 0; i < count; i++)
            {
                string serial = (System.Threading.Interlocked.Increment(ref poolNext) % 100000000).ToString("D8");
                int[] weights = { 8, 6, 4, 2, 3, 5, 9, 7 };
                int check = 11 - serial.Select((c, j) => (c - '0') * weights[j]).Sum() % 11;
                codes.Add("EA" + serial + (check == 10 ? 0 : check == 11 ? 5 : check) + "CN");
            }
            call.ReplyJson(new { amount = codes.Count, codes, error = "" });
        }
    }
}
