/*
 * Serializes the JpPostRequest given at construction to JSON, posts it to the configured URL and
 * returns the reply deserialized as JpPostRespose without a status check. Every GetTrackingNumber
 * call sends that same request.
 */
using Newtonsoft.Json;
using Beyond.Param.Response.JpPost;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.Common;

namespace Beyond.Business.DeliveryCompanyInterface.JpPost
{
    public class JpPostClient
    {
        private readonly JpPostRequest _jpPostRequest;
        private readonly string _url;
        public JpPostClient(JpPostRequest request, string url)
        {
            _jpPostRequest = request;
            _url = url;
        }
        public JpPostRespose GetTrackingNumber()
        {
            CheckRequestParam();

            string jsonRequest = JsonConvert.SerializeObject(_jpPostRequest);

            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            // The URL is used exactly as given, with no action name inserted into it.
            string httpResponse = httpHelperAgent5.DoPost(_url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<JpPostRespose>(httpResponse);
        }

        private void CheckRequestParam()
        {
        }
    }
}
