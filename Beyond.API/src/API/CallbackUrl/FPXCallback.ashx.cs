/*
 * HTTP handler for FPX callbacks that push tracking data. A request with response_type in the
 * query string but no key or json form fields is treated as an authorization check and echoes a
 * query value. Otherwise key must match a third-party delivery config from CallBackVilidate and
 * json must be present. The json then goes to TrackingAPI.InsertFPXTracking, and the handler
 * answers with a small JSON status of OK or FAIL.
 */
using Beyond.Business.CallBackBLL;
using Beyond.Business.Log;
using Beyond.Business.Tracking;
using Beyond.Entity.DBEntity;
using System.Web;

namespace Beyond.API.CallbackUrl
{
    /// <summary>
    /// FPXCallback 的摘要说明
    /// </summary>
    public class FPXCallback : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            string response_type = context.Request.QueryString["response_type"];
            string key = context.Request.Form["key"];
            string json = context.Request.Form["json"];
            string userInfo = string.Format("response_type:{0},key:{1},json:{2}",response_type,key,json);
            if(!string.IsNullOrEmpty(response_type)
                && string.IsNullOrEmpty(key)
                && string.IsNullOrEmpty( json)){
                Log_LogisticApiBLL.InsertLog("Auth", "FPX", userInfo, "FPX身份证请求", "", "");
                // response_type names another query parameter whose value is echoed back. With
                // ?response_type=code&code=abc, the reply body is abc.
                context.Response.Write(context.Request.QueryString[response_type]);
                return;
            }
     

            // Checked before the config lookup so that an empty key never reaches
            // GetCallBackConfig.
            if (string.IsNullOrEmpty(key) )
            {
                Log_LogisticApiBLL.InsertLog("-100", "FPX", userInfo, "FPX回推轨迹时未能接收到轨迹信息，key参数为NULL","","");
                context.Response.Write("{\"status\":\"FAIL\",\"message\":\"未能接收到轨迹信息，key参数为NULL\"}");
                return;
            }

            Sys_ThirdDeliveryInterfaceConfig interfaceconfig = new CallBackVilidate().GetCallBackConfig(key);
            
            if (interfaceconfig == null)
            {
                Log_LogisticApiBLL.InsertLog("-100", "FPX", userInfo, "FPX回推轨迹时密钥无效", "", "");
                context.Response.Write("{\"status\":\"FAIL\",\"message\":\"无效的钥匙\"}");
                return;
            }
            // Unlike the other failures, a missing json is answered without writing a log entry.
            if ( string.IsNullOrEmpty( json))
            {
                context.Response.Write("{\"status\":\"FAIL\",\"message\":\"未能接收到轨迹信息，json参数为NULL\"}");
                return;
            }

            // Logged before processing, so the entry exists even if InsertFPXTracking then fails.
            Log_LogisticApiBLL.InsertLog("-100", "FPX", userInfo, "FPX回推轨迹信息log", "", "");
            TrackingAPI api = new TrackingAPI();
            bool isSuccess= api.InsertFPXTracking(json);
            if (!isSuccess)
            {
                context.Response.Write("{\"status\":\"FAIL\",\"message\":\"系统异常\"}");
            }
            else
             context.Response.Write("{\"status\":\"OK\",\"message\":\"OK\"}");
        
        
        
        }
     

        /// <summary>
        /// Returns false, so ASP.NET does not reuse one instance across requests.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
