/*
 * Serves a small JSON endpoint chosen by the act query value: an ID card lookup, or adding an
 * operation log entry. Each result is written as UTF-8 JSON, and then the response is ended.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Beyond.Business;
using Beyond.Business.Log;
using Newtonsoft.Json;
using System.Text;

namespace Beyond.API
{
    public class verify : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            object obj = null;
            string act = Request.QueryString["act"];
            // A missing or unknown act matches no case, so no JSON is written.
            switch (act)
            {
                case "IDcard":
                    obj = VerifyManager.GetAPIXIDcardData(Request.Headers["apix-key"], Request.QueryString["cardNo"]);
                    WriteJson(this.Context, obj, null, true);
                    break;
                case "AddLog":
                    obj = new Log_OperationBLL().AddOperationLog(Request.Form["data"]);
                    WriteJson(this.Context, obj, null, true);
                    break;
                default:
                    break;
            }
        }

        public static void WriteJson(HttpContext context, object obj, Encoding coding = null, bool isEnd = true)
        {
            // A null result throws instead of writing "null", so both actions need a non-null
            // object from the call they make.
            if (obj == null) throw new ArgumentNullException("obj");
            string rtn = JsonConvert.SerializeObject(obj);
            context.Response.Clear();
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = coding ?? Encoding.UTF8;
            context.Response.Write(rtn);
            if (isEnd)
            {
                // In classic ASP.NET, HttpResponse.End raises ThreadAbortException, which stops
                // all further page processing after the write.
                context.Response.End();
            }
        }
    }
}
