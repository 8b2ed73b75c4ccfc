/*
 * Web front for three OMSBLL operations: checking an order's details, looking up the tariff for a
 * shipper order number, and clearing a cache. Each method copies its arguments into an OMSParam
 * and runs the named OMSBLL method through ExecuteBLL. It keeps the typed result only when the
 * call completes OK with a non-null result, then logs the call through the shared log object.
 * CheckingOrders first validates the ID card number locally and stops before any business call if
 * it fails. CheckingOrders and GetTariff clear Token before serializing the parameters into the
 * log.
 */
using System.Web;
using System.Web.Services;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Common.Helper;
using Beyond.Business;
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
    /// OMSChecking 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class OMSChecking : System.Web.Services.WebService
    {
        /// <summary>
        /// One log writer per service instance, shared by all three methods.
        /// </summary>
        Log_TransportFromForAPIBLL m_objLog_TransportFromForAPIBLL = new Log_TransportFromForAPIBLL("Beyond.TaoBao.API.TransportFromForAPI");
        [WebMethod]
        public TRAPIResposne CheckingOrders(string Token,string Warehouse, string Product, string Province, string City, string District, string Postcode, string[] CategeoryArray, string Mobile, string Consignee, string Address,string IdCard)
        {
            // Postcode is stored under the PostCode property name.
            OMSParam param = new OMSParam
            {
                Token = Token,
                Warehouse = Warehouse,
                Product = Product,
                Province = Province,
                City = City,
                District = District,
                CategeoryArray=CategeoryArray,
                PostCode=Postcode,
                Mobile= Mobile,
                Consignee= Consignee,
                Address= Address
            };

            TRAPIResposne result = new TRAPIResposne();

            // Any non-zero error_code from VerifyIDcard ends the call with code 1023 and empty
            // Data. In that case no business call is made and no log entry is written.
            IDCardValidResult idCardValidResult = VerifyManager.VerifyIDcard(IdCard);
            if (idCardValidResult.error_code != 0)
            {
                result.Data = "";
                result.Message = "身份证不合法";
                result.ResponseCode = "1023";
                return result;
            }
            
                DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = "Beyond.Business.dll";
            dmsParam.ClassName = "Beyond.Business.OMS.OMSBLL";
            dmsParam.MethodName = "CheckingOrders";
            dmsParam.Param = param;
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {
                    // The as cast yields null if OMSBLL returns some other type, so the method may
                    // return null instead of the empty response.
                    result = iResult.Result as TRAPIResposne;
                }
            }
            // Token is set to null so the serialized parameters written to the log do not contain
            // it.
            param.Token = null;
            string str = JsonConvert.SerializeObject(param);
            // Logged with an empty key under the operation name GetTrackingOrders.
            m_objLog_TransportFromForAPIBLL.Insert(iResult, "", "GetTrackingOrders", str);
            return result;
        }

        [WebMethod]
        public TRTariffResponse GetTariff(string Token, string ShipperOrderNo)
        {
            OMSParam param = new OMSParam
            {
                Token = Token,
                ShipperOrderNo = ShipperOrderNo,
            };

            TRTariffResponse result = new TRTariffResponse();
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = "Beyond.Business.dll";
            dmsParam.ClassName = "Beyond.Business.OMS.OMSBLL";
            dmsParam.MethodName = "GetTariff";
            dmsParam.Param = param;
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {
                    result = iResult.Result as TRTariffResponse;
                }
            }
            param.Token = null;
            string str = JsonConvert.SerializeObject(param);
            m_objLog_TransportFromForAPIBLL.Insert(iResult, "", "GetTariff", str);
            return result;
        }

        [WebMethod]
        public string ClearChache(string Token,string CacheType)
        {
            // CacheType reaches OMSBLL.ClearCache in the PostCode field.
            OMSParam param = new OMSParam
            {
                Token = Token,
                PostCode = CacheType,
            };

            string result = "";
            DMSParam dmsParam = new DMSParam();
            dmsParam.AssemblyName = "Beyond.Business.dll";
            dmsParam.ClassName = "Beyond.Business.OMS.OMSBLL";
            dmsParam.MethodName = "ClearCache";
            dmsParam.Param = param;
            IResult iResult = ExecuteBLL.Execute(dmsParam);
            if (iResult.Complete == DMSComplete.OK)
            {
                if (iResult.Result != null)
                {
                    // The result is whatever ClearCache returns, turned into text. It stays an
                    // empty string when the call fails or returns null.
                    result = iResult.Result.ToString();
                }
            }
            // Logs the result text instead of the parameters, so the token is never serialized
            // here.
            m_objLog_TransportFromForAPIBLL.Insert(iResult, "", "ClearChache", result);
            return result;
        }
    }
}
