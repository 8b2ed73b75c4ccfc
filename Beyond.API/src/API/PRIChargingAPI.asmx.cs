/*
 * Offers a SOAP method that computes the charges for an order and returns them as a JSON string,
 * plus a HelloWorld probe.
 */
using Beyond.Business.Charging;
using Beyond.Common;
using Beyond.Param.Charging;
using BeyondV3.Utility;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;


namespace Beyond.API
{
    /// <summary>
    /// PRIChargingAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class PRIChargingAPI : System.Web.Services.WebService
    {

        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        [WebMethod]
        public string GetOrderCharges(string orderCode,string province)
        {
                // Every argument except orderCode and province is fixed, and the charge time is
                // the current time. There is no key check or catch.
                ResponseCharging _returnRes = new PRI_ChargingBLL().ChargingResult(false, orderCode,DateTime.Now,province,true,3,0,0,string.Empty);
                return JsonHelper.ObjectToJSON(_returnRes);
        }
    }
}
