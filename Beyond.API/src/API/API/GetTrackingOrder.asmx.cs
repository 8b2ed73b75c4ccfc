/*
 * Serves shipment tracking queries by token and order number. The SearchMethod app setting picks
 * the lookup: a missing, empty or "0" value uses TrackingAPI.GetTrackingOrdersOne, and any other
 * value uses GetTrackingOrdersOneBeiKu. The three web methods share that choice but differ in
 * output. GetTrackings remaps the result into a DTO and writes it as JSON straight to the
 * response, GetTrackingOrders returns the object for SOAP serialization, and GetTrackingOrdersJson
 * hands it to TrJsonHelper. GetTrackingOrdersBeiKu is not exposed; it runs the BeiKu lookup
 * through ExecuteBLL by assembly, class and method name and logs the call.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Common.Helper;
using Beyond.Business.Tracking;
using Hqew.DMSFrame.Entry;
using System.Configuration;
using Hqew.DMSFrame.Parameter;
using Beyond.Business.Log;
using Beyond.Common;

namespace Beyond.API.API
{
    /// <summary>
    /// GetTrackingOrder 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class GetTrackingOrder : System.Web.Services.WebService
    {
        /// <summary>
        /// ExecuteBLL uses this type name and the assembly name below, together with a method name,
        /// to find the code that GetTrackingOrdersBeiKu runs.
        /// </summary>
        string className = "Beyond.Business.Tracking.TrackingAPI";
        string assemblyName = "Beyond.Business.dll";
        /// <summary>
        /// Log writer created with each service instance; only GetTrackingOrdersBeiKu writes to it.
        /// </summary>
        Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Log_TransportFromForAPIBLL("Beyond.TaoBao.API.TransportFromForAPI");
        [WebMethod]
        public void GetTrackings(string Token, string OrderNo)
        {
            // The token goes in StrIn and the order number in StrIn2, and every method in this
            // class fills the slots in this order.
            Params param = new Params();
            param.StrIn = Token;
            param.StrIn2 = OrderNo;
            string searchMethod = ConfigurationManager.AppSettings["SearchMethod"];
            OpenAPITrackResponse response = new OpenAPITrackResponse();
            APITrackingResposne response2 = new APITrackingResposne();
            // A null or empty setting and "0" both select the default lookup, so for example "1"
            // or "yes" switches to the BeiKu lookup.
            if (string.IsNullOrEmpty(searchMethod) || searchMethod == "0")
            {
                response2 = new TrackingAPI().GetTrackingOrdersOne(param);
            }
            else
            {
                response2 = new TrackingAPI().GetTrackingOrdersOneBeiKu(param);
            }
            ResponseDTOTracking dto = new ResponseDTOTracking();
            dto.deliveryOrderNo = OrderNo;
            dto.trackingList = new List<DTOTracking>();
            // A null Data is treated as "no tracking found". A non-null Data must carry a non-null
            // TrackingList, because the loop enumerates it directly.
            if (response2.Data != null)
            {
                foreach (var item in response2.Data.TrackingList)
                {
                    // Copies the four fields of each entry into the lower-camel-case names that
                    // appear in the JSON output.
                    dto.trackingList
                        .Add(new DTOTracking() {
                            businessLinkCode = item.BusinessLinkCode,
                            occurDatetime =item.OccurDatetime ,
                            occurLocation=item.OccurLocation,
                            trackingContent=item.TrackingContent
                        });
                }
                response.data = dto;
                response.message = "操作成功";
                response.responseCode = "10000";
            }
            else
            {
                // data keeps its default value in this branch, so the caller gets only the message
                // and code 14002.
                response.message = "未查询到相关物流轨迹";
                response.responseCode = "14002";
            }
           
            
            // The JSON is written to the response instead of returned, so the caller receives
            // plain UTF-8 text rather than a SOAP envelope.
            Context.Response.Charset = "UTF-8";
            Context.Response.ContentType = "text/plain";
            Context.Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
            Context.Response.Write(JSONHelperWF.ObjectToJSON(response));
            // Ending the response here stops the web service framework from writing anything after
            // the JSON.
            Context.Response.End();
        }
        /// <summary>
        /// Uses the same lookup choice as GetTrackings but returns the result object unchanged, so
        /// its shape depends on TrackingAPI and not on a local DTO.
        /// </summary>
        [WebMethod]
        public APITrackingResposne GetTrackingOrders(string Token, string OrderNo)
        {
            Params param = new Params();
            param.StrIn = Token;
            param.StrIn2 = OrderNo;
            string searchMethod = ConfigurationManager.AppSettings["SearchMethod"];
            APITrackingResposne response = new APITrackingResposne();
            if (string.IsNullOrEmpty(searchMethod) || searchMethod=="0") {
                response = new TrackingAPI().GetTrackingOrdersOne(param);
            } else { 
                response = new TrackingAPI().GetTrackingOrdersOneBeiKu(param);
            }
            return response;
        }

        /// <summary>
        /// Has no WebMethod attribute, so it is reachable only from code and not as a service
        /// operation.
        /// </summary>
        public APITrackingResposne GetTrackingOrdersBeiKu(string Token, string OrderNo)
        {
            Params param = new Params();
            param.StrIn = Token;
            param.StrIn2 = OrderNo;
            APITrackingResposne response = new APITrackingResposne();
            
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = assemblyName;
            dmsParam.ClassName = className;
            dmsParam.MethodName = "GetTrackingOrdersOneBeiKu";
            dmsParam.Param = param;
            // The result replaces the empty response only when Complete is OK and Result is
            // non-null. Otherwise the new, empty APITrackingResposne is returned.
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {

                    // The as cast gives null if Result is some other type, so this method can
                    // return null.
                    response = iResult.Result as APITrackingResposne;
                }
            }
            // Logs every call whatever the outcome, with the order number as the key and in the
            // detail text.
            m_objLog_TransportFromForAPIBLL.Insert(iResult, OrderNo, "GetTrackingOrders", "code:" + OrderNo);
            return response;
        }

        [WebMethod]
        public void GetTrackingOrdersJson(string Token, string OrderNo)
        {
            Params param = new Params();
            param.StrIn = Token;
            param.StrIn2 = OrderNo;
            string searchMethod = ConfigurationManager.AppSettings["SearchMethod"];
            APITrackingResposne response = new APITrackingResposne();
            if (string.IsNullOrEmpty(searchMethod) || searchMethod == "0")
            {
                response = new TrackingAPI().GetTrackingOrdersOne(param);
            }
            else
            {
                response = new TrackingAPI().GetTrackingOrdersOneBeiKu(param);
            }
            // TrJsonHelper writes the response through this request's context, so the method
            // itself returns nothing.
            TrJsonHelper.WriteJson(this.Context, response);
        }
    }
}
