/*
 * Cache maintenance endpoints that call BaseApil and write the outcome as UTF-8 JSON text straight
 * to the HTTP response instead of a SOAP reply. ClealAllCache and GetCacheKeyAll serialize the
 * ResponseResult they receive. Addtest serializes the fixed string "success" once BaseApil.Addtest
 * returns.
 */
using Beyond.Business.API;
using System.Web;
using System.Web.Services;

namespace Beyond.API
{
    /// <summary>
    /// BaseApi 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class BaseApi : System.Web.Services.WebService
    {
        [WebMethod(Description = "清除所有缓存")]
        public void ClealAllCache()
        {
            ResponseResult result = new BaseApil().ClealAllCache();

            Context.Response.Charset = "UTF-8";
            Context.Response.ContentType = "text/plain";
            Context.Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
            Context.Response.Write(Beyond.Common.Helper.JSONHelperWF.ObjectToJSON(result));
            // Ending the response here keeps the web service framework from appending anything
            // after the JSON.
            Context.Response.End();
        }
        [WebMethod(Description = "获取所有key")]
        public void GetCacheKeyAll()
        {
            ResponseResult result = new BaseApil().GetAllCacheKey();

            Context.Response.Charset = "UTF-8";
            Context.Response.ContentType = "text/plain";
            Context.Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
            Context.Response.Write(Beyond.Common.Helper.JSONHelperWF.ObjectToJSON(result));
            Context.Response.End();
        }
        [WebMethod(Description = "测试add")]
        public void Addtest()
        {
            new BaseApil().Addtest();

            Context.Response.Charset = "UTF-8";
            Context.Response.ContentType = "text/plain";
            Context.Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
            // Reached only if Addtest returns without throwing, so "success" means the call
            // completed.
            Context.Response.Write(Beyond.Common.Helper.JSONHelperWF.ObjectToJSON("success"));
            Context.Response.End();
        }
    }
}
