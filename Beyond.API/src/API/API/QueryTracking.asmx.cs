/*
 * Returns a tracking query result for a code and token as JSON text. GetQueryTracking runs
 * QueryTrackingAPI.GetQueryTracking through ExecuteBLL and serializes the QueryTrackingResponse it
 * gets with Json.NET. It logs each call keyed by the code.
 */
using System.Web;
using System.Web.Services;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Business.Tracking;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using Beyond.Business.Log;
using Newtonsoft.Json;
using Beyond.Common;
using Beyond.Entity.Transport;

namespace Beyond.API.API
{
    /// <summary>
    /// QueryTracking 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class QueryTracking : System.Web.Services.WebService
    {
        string className = "Beyond.Business.Tracking.QueryTrackingAPI";
        string assemblyName = "Beyond.Business.dll";
        Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Log_TransportFromForAPIBLL("Beyond.TaoBao.API.TransportFromForAPI");
        [WebMethod]
        public string GetQueryTracking(string code,string token)
        {
            Params param = new Params();
            // Here the code goes in StrIn2 and the token in StrIn, the opposite of GetTrackings.
            param.StrIn2 = code;
            param.StrIn = token;

            // Starts as an empty string rather than null, so a failed call or a null result
            // returns "".
            string result = "";
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = assemblyName;
            dmsParam.ClassName = className;
            dmsParam.MethodName = "GetQueryTracking";
            dmsParam.Param = param;
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {
                    // A Result of another type becomes null here and is serialized as "null".
                    QueryTrackingResponse list =iResult.Result as QueryTrackingResponse;
                    result = JsonConvert.SerializeObject(list);
                }
            }
            m_objLog_TransportFromForAPIBLL.Insert(iResult, code, "GetQueryTracking", "code:" + code);
            return result;
        }
    }
}
