/*
 * Returns transfer trace records for a code and token as a JSON string. GetTracking packs both
 * values into Params and asks ExecuteBLL to run TransportHTCAPI.GetTracking by assembly, class and
 * method name. It serializes the resulting list with Json.NET and logs each call keyed by the
 * code.
 */
using System.Collections.Generic;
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
    /// GetTrackings 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class GetTrackings : System.Web.Services.WebService
    {
        string className = "Beyond.Business.API.TransportHTCAPI";
        string assemblyName = "Beyond.Business.dll";
        Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Log_TransportFromForAPIBLL("Beyond.TaoBao.API.TransportFromForAPI");
        [WebMethod]
        public string  GetTracking(string code,string token)
        {
            // The code goes in StrIn and the token in StrIn2, which is the reverse of the slot
            // order QueryTracking uses.
            Params param = new Params();
            param.StrIn = code;
            param.StrIn2 = token;

            // Stays null unless the call completes OK with a non-null result, so callers can
            // receive null.
            string result = null;
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = assemblyName;
            dmsParam.ClassName = className;
            dmsParam.MethodName = "GetTracking";
            dmsParam.Param = param;
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {
                    List<TransferTraceView1> list = iResult.Result as List<TransferTraceView1>;
                    // If Result is not a List<TransferTraceView1>, list is null and Json.NET
                    // writes the text "null".
                    result = JsonConvert.SerializeObject(list);
                }
            }
            m_objLog_TransportFromForAPIBLL.Insert(iResult, code, "GetTracking","code:"+code);
            return result;
        }

    }
}
