// Stands in for the outside services the code calls: the job server, the mail WCF service, the carriers' number
// and label services (SF, YunDa, EMS, Pelican, GSS, 4PX, SpeedPost, USPS, the common label service), the image/file server, the SMS gateways,
// Baidu Translate, the ID-card check, and the partner pushes (risk and duplicate checks, JD, ACS, SG warehouse, GY,
// Dow Jones). It listens on http://127.0.0.1:8099/ and computes each answer from the request, in the shape the
// caller parses. Files it is given are kept under the temp folder (outside-services/files).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace OutsideServices
{
    /// <summary>One request as the handlers see it, and the answer they give.</summary>
    public class Call
    {
        public HttpListenerRequest Request;
        public string Path;
        public byte[] Body;
        public int Status = 200;
        public string ContentType = "application/json; charset=utf-8";
        public byte[] Answer = new byte[0];

        public NameValueCollection Query { get { return HttpUtility.ParseQueryString(Request.Url.Query, Encoding.UTF8); } }
        public string Text(Encoding encoding = null) { return (encoding ?? Encoding.UTF8).GetString(Body); }
        public NameValueCollection Form(Encoding encoding = null) { return HttpUtility.ParseQueryString(Text(encoding), encoding ?? Encoding.UTF8); }
        /// <summary>Query string and form fields together (the callers send either).</summary>
        public NameValueCollection Fields(Encoding encoding = null)
        {
            var fields = Query;
            if (Body.Length > 0 && !Text().TrimStart().StartsWith("<") && !Text().TrimStart().StartsWith("{")) fields.Add(Form(encoding));
            return fields;
        }
        public Dictionary<string, object> Json()
        {
            try { return Program.Serializer.Deserialize<Dictionary<string, object>>(Text()) ?? new Dictionary<string, object>(); }
            catch (ArgumentException) { return new Dictionary<string, object>(); }
        }

        public void Reply(string text, string contentType = null, Encoding encoding = null)
        {
            if (contentType != null) ContentType = contentType;
            Answer = (encoding ?? Encoding.UTF8).GetBytes(text ?? "");
        }
        public void ReplyJson(object value) { Reply(Program.Serializer.Serialize(value), "application/json; charset=utf-8"); }
    }

    public static class Program
    {
        public const string Prefix = "http://127.0.0.1:8099/";
        public static readonly JavaScriptSerializer Serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        public static readonly string FileRoot = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "outside-services", "files");

        /// <summary>Path prefix → handler; the longest matching prefix answers.</summary>
        static readonly Dictionary<string, Action<Call>> Routes = new Dictionary<string, Action<Call>>(StringComparer.OrdinalIgnoreCase)
        {
            { "/job/", Jobs.JobServer },
            { "/wcf/", Jobs.MailService },
            { "/sf/expressService", Couriers.SfExpressService },
            { "/sf", Couriers.LabelService },
            { "/yunda", Couriers.YunDa },
            { "/yundagj", Couriers.YunDa },
            { "/ems/pool", Couriers.EmsPool },
            { "/ems", Couriers.LabelService },
            { "/pelican", Couriers.LabelService },
            { "/waybill", Couriers.LabelService },
            { "/report", Couriers.LabelService },
            { "/number/cancel", Couriers.CancelNumber },
            { "/gss", Couriers.Gss },
            { "/fpx", Couriers.Fpx },
            { "/speedpost/OrderOnlineTool", Couriers.SpeedPost },
            { "/usps/LabelService", Couriers.UspsLabelService },
            { "/upload/UploadFile.asmx", Files.UploadFileService },
            { "/upload/files/", Files.Download },
            { "/sms", Messages.SmsService },
            { "/sms/cn", Messages.ChinaGateway },
            { "/sms/hk", Messages.HongKongGateway },
            { "/sms/sg", Messages.SingaporeGateway },
            { "/translate", Checks.Translate },
            { "/idcard", Checks.IdCard },
            { "/risk/rule/validate", Checks.RiskValidate },
            { "/check/duplicate", Checks.DuplicateCheck },
            { "/jd/", Checks.PartnerPush },
            { "/acs/", Checks.PartnerPush },
            { "/sg/warehouse/", Checks.PartnerPush },
            { "/gy/", Checks.PartnerPush },
            { "/dowjones/", Checks.PartnerPush },
            { "/dingtalk/", Checks.PartnerPush },
        };

        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : Prefix);
            listener.Start();
            Console.WriteLine("outside services answer on " + (args.Length > 0 ? args[0] : Prefix));
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            var call = new Call { Request = context.Request, Path = context.Request.Url.AbsolutePath.Replace("//", "/") };
            try
            {
                using (var buffer = new MemoryStream()) { context.Request.InputStream.CopyTo(buffer); call.Body = buffer.ToArray(); }
                var route = Routes.Keys.Where(k => call.Path.StartsWith(k, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(k => k.Length).FirstOrDefault();
                if (route == null) { call.Status = 404; call.Reply("no outside service at " + call.Path, "text/plain; charset=utf-8"); }
                else Routes[route](call);
            }
            catch (Exception ex)
            {
                call.Status = 500;
                call.Reply(ex.ToString(), "text/plain; charset=utf-8");
            }
            Console.WriteLine("{0:HH:mm:ss} {1} {2} -> {3}", DateTime.Now, context.Request.HttpMethod, context.Request.RawUrl, call.Status);
            context.Response.StatusCode = call.Status;
            context.Response.ContentType = call.ContentType;
            context.Response.ContentLength64 = call.Answer.Length;
            context.Response.OutputStream.Write(call.Answer, 0, call.Answer.Length);
            context.Response.Close();
        }

        /// <summary>A string of n digits (n ≤ 19) that always comes out the same for the same seed.</summary>
        public static string Digits(string seed, int n)
        {
            using (var md5 = MD5.Create())
            {
                ulong value = BitConverter.ToUInt64(md5.ComputeHash(Encoding.UTF8.GetBytes(seed ?? "")), 0);
                return (value % (ulong)Math.Pow(10, n)).ToString().PadLeft(n, '0');
            }
        }

        /// <summary>The first value among the given keys (any case) of a parsed JSON object, or "".</summary>
        public static string Value(Dictionary<string, object> json, params string[] keys)
        {
            foreach (var key in keys)
            {
                var hit = json.Keys.FirstOrDefault(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
                if (hit != null && json[hit] != null) return Convert.ToString(json[hit], System.Globalization.CultureInfo.InvariantCulture);
            }
            return "";
        }

        public static string Xml(string text) { return System.Security.SecurityElement.Escape(text ?? ""); }
    }
}

namespace OutsideServices
{
    using System.Xml.Linq;

    /// <summary>SOAP 1.1 envelopes, as the WCF (basicHttpBinding) and asmx clients send and read them.</summary>
    public static class Soap
    {
        /// <summary>The operation element inside the request's SOAP body.</summary>
        public static XElement Operation(Call call)
        {
            var body = XDocument.Parse(call.Text()).Root.Elements().First(e => e.Name.LocalName == "Body");
            return body.Elements().First();
        }

        /// <summary>The text of the operation's child element of that name, or null when it is absent.</summary>
        public static string Arg(XElement operation, string name)
        {
            var element = operation.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
            return element == null ? null : element.Value;
        }

        public static void Reply(Call call, XElement content)
        {
            XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/";
            var envelope = new XElement(s + "Envelope", new XAttribute(XNamespace.Xmlns + "s", s), new XElement(s + "Body", content));
            call.Reply(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
        }

        /// <summary>A SOAP fault (HTTP 500), which the clients raise as an exception.</summary>
        public static void Fault(Call call, string message)
        {
            XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/";
            call.Status = 500;
            Reply(call, new XElement(s + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", message)));
        }

        /// <summary>The usual asmx/WCF answer: &lt;{op}Response&gt;&lt;{op}Result&gt;value&lt;/…&gt;, in the operation's namespace.</summary>
        public static void ReplyResult(Call call, XElement operation, object result)
        {
            XNamespace ns = operation.Name.Namespace;
            string op = operation.Name.LocalName;
            Reply(call, new XElement(ns + (op + "Response"), result == null ? null : new XElement(ns + (op + "Result"), result)));
        }
    }
}
