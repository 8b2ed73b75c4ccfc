/*
 * Sends a notice for a logistics transfer identified by its code, after checking the caller's
 * apiKey against WareHouseSoftVersion.
 */
using Beyond.Business.Data;
using System.ComponentModel;
using System.Web;
using System.Web.Services;

namespace Beyond.API
{
    /// <summary>
    /// SendNotice 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class SendNotice : System.Web.Services.WebService
    {

        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        /// <summary>
        /// 按单号发送通知
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="logisticsTransferMstCode"></param>
        /// <returns></returns>
        [WebMethod]
        [System.Xml.Serialization.XmlInclude(typeof(System.Collections.Generic.List<QUADARIO.EntityDto.DispatchDataParams>))]
        public QUADARIO.EntityDto.ResultMessage SendNoticeByCode(string apiKey, string logisticsTransferMstCode)
        {
            // On failure VerifyAuth's result is returned directly, so the client gets the same
            // ResultMessage type either way.
            var ver = VerifyAuth(apiKey);
            if (ver.Status != QUADARIO.EntityDto.ResultType.Success) return ver;
            var notice = new NoticeData();
            var mst = notice.Get<Beyond.Entity.DBEntity.Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == logisticsTransferMstCode);
            // An unknown code passes null to SendNotice instead of failing here.
            return notice.SendNotice(mst == null ? null : mst.LogisticsTransferMstID);
        }

        /// <summary>
        /// Code 2 marks a wrong key and code 1 a matching one; SendNoticeByCode continues only when
        /// Status is Success.
        /// </summary>
        public QUADARIO.EntityDto.ResultMessage VerifyAuth(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return new QUADARIO.EntityDto.ResultMessage(2, "请升级最新版，密匙不正确");
            }
            else
            {
                return new QUADARIO.EntityDto.ResultMessage(1, "密匙正确");
            }
        }
    }
}
