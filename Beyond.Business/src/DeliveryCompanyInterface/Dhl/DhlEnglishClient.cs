/*
 * Serializes the DHL request given at construction to JSON, posts it to the configured URL and
 * deserializes the reply into a DhlEnglishV60Response. Every call to GetTrackingNumber sends that
 * same request object.
 */
using Newtonsoft.Json;
using Beyond.Param.Request.Dhl;
using Beyond.Param.Response.Dhl;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.Common;

namespace Beyond.Business.DeliveryCompanyInterface.Dhl
{
    public class DhlEnglishClient
    {
        private readonly DhlEnglishV60Request _dhlEnglishV60Request;
        private readonly string _url;

        public DhlEnglishClient(DhlEnglishV60Request request,string url)
        {
            _dhlEnglishV60Request = request;
            _url = url;
        }
        public DhlEnglishV60Response GetTrackingNumber()
        {
            CheckRequestParam();

            string jsonRequest = JsonConvert.SerializeObject(_dhlEnglishV60Request);
            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            // No status or error field is checked here; whatever the service returns is handed
            // back as the response object.
            string httpResponse = httpHelperAgent5.DoPost(_url, jsonRequest, "application/json;charset=utf-8");
            return JsonConvert.DeserializeObject<DhlEnglishV60Response>(httpResponse);
        }

        private void CheckRequestParam()
        {
        }
    }
}
