/*
 * Provides two SOAP methods for other platforms. One looks up a shipment's transport detail
 * through the DMSFrame ExecuteBLL dispatcher, and the other triggers an FTP upload through
 * TR_TransportOutBLL. Both compare apiKey with a fixed literal rather than with ApiConfig.
 */
using Beyond.Business.API;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Hqew.DMSFrame.Parameter;
using System.ComponentModel;
using System.Web;
using System.Web.Services;

namespace Beyond.API
{
    /// <summary>
    /// PlatformAPI
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class PlatformAPI : System.Web.Services.WebService
    {
        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        /// <summary>
        /// 返回运输的发货详细记录
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        [WebMethod]
        public TransportFromParam GetTransportFromDetail(string apiKey, string deliveryCode)
        {
            // A wrong key yields null, which the caller cannot tell apart from an unknown delivery
            // code or a failed call.
            if (apiKey != "YOUR_API_KEY") return null;
            // The business method is located by assembly, class and method name strings. Renaming
            // PlatformAPIBLL.GetTransportFromDetail therefore breaks this call without a compile
            // error.
            var res = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PlatformAPIBLL",
                MethodName = "GetTransportFromDetail",
                Param = deliveryCode
            });
            if (res.Complete == DMSComplete.Succeed && res.Result != null)
            {
                // The as cast also yields null if the business layer returns some other type.
                return res.Result as TransportFromParam;
            }
            return null;
        }

        /// <summary>
        /// 上传特快专递
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="logisticsTransferMstCode"></param>
        /// <returns></returns>
        [WebMethod]
        public RuesltParam FtpUploadSpeedpost(string apiKey, string logisticsTransferMstCode)
        {
            if (apiKey != "YOUR_API_KEY") return new RuesltParam { BoolOut = false, ErrMsg = "请升级最新版，密匙不正确" };
            return new TR_TransportOutBLL().FtpUploadSpeedpost(logisticsTransferMstCode);
        }
    }
}
