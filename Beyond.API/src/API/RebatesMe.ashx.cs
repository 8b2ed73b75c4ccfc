/*
 * HTTP handler that dispatches RebatesMe requests on the function parameter. "query" calls
 * RebatesMeAPIBLL.Query, and "recharge" calls Delta with the amount; both pass check_code along.
 * Any other or missing function writes an empty text/xml body.
 */
using System.Web;
using Beyond.Business.API.RebatesMe;


namespace Beyond.API
{
    /// <summary>
    /// RebatesMe 的摘要说明
    /// </summary>
    public class RebatesMe1 : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            RebatesMeAPIBLL bll = new RebatesMeAPIBLL();
            // Request.Params merges the query string, form, cookies and server variables, so each
            // value may arrive by GET or POST.
            string function = context.Request.Params["function"];
            string member_email = context.Request.Params["member_email"];
            string serial_no = context.Request.Params["serial_no"];
            string shipping_no = context.Request.Params["shipping_no"];
            string amount = context.Request.Params["amount"];
            string check_code = context.Request.Params["check_code"];
            string xml = "";
            switch(function)
            {
                case "query":
                    xml=bll.Query(function, member_email, serial_no, shipping_no, check_code);
                    break;
                case "recharge":
                     xml = bll.Delta(function, member_email, serial_no, shipping_no, amount, check_code);
                     break;
            }             
            context.Response.ContentType = "text/xml";
            context.Response.Write(xml);
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
