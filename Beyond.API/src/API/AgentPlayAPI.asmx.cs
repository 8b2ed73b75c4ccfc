/*
 * SOAP endpoints for agent work: uploading forecasts, getting and printing express numbers,
 * querying forecasts and bills of lading, creating outbound master orders, logging in, and looking
 * up channels, printer settings, product categories and virtual warehouses. Every web method
 * creates a new AgentPlayAPIBLL, passes its arguments through unchanged and returns the string it
 * produces. All logic and the output format therefore live in that class. Every method also sets
 * TransactionOption.Disabled, so no COM+ transaction wraps the business call.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;

using Beyond.Entity.Transport;
using Beyond.Business.Transport;
using Beyond.Business.API;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;

namespace Beyond.API
{
    /// <summary>
    /// AgentPlayApi 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://www.AgentPlayApi.com/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class AgentPlayAPI : System.Web.Services.WebService
    {
        #region  上传预报
        /// <summary>
        /// The whole list of forecast parameters goes to the business layer in one call. A new BLL
        /// per request means no state carries from one call to the next.
        /// </summary>
        [WebMethod(Description = "上传预报", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Input_UploadForecast(List<TransportParam> param)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Input_UploadForecast(param);
        }
        #endregion

        #region  获取快递单号
        /// <summary>
        /// Looks up the express number by the caller's external code.
        /// </summary>
        [WebMethod(Description = "获取快递单号", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Post_GetExpressCode(string ExternalCode)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Post_GetExpressCode(ExternalCode);
        }
        #endregion
        #region  打单
        /// <summary>
        /// Takes the same external code as Post_GetExpressCode, so the two calls identify an order
        /// the same way.
        /// </summary>
        [WebMethod(Description = "打单", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Input_PrintExpressCode(string ExternalCode)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Input_PrintExpressCode(ExternalCode);
        }
        #endregion

        #region  查询代理商上传的预报单
        /// <summary>
        /// The query filter object is passed whole, and filtering is done by AgentPlayAPIBLL.
        /// </summary>
        [WebMethod(Description = "查询代理商上传的预报单", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Post_GetTransportFrom(AgentRequestParam param)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Post_GetTransportFrom(param);
        }
        #endregion

        #region 获取产品渠道
        /// <summary>
        /// The warehouse ID selects which product channels are returned.
        /// </summary>
        [WebMethod(Description = "获取产品渠道", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_TransportChannel(int WarehouseID)
        {
                return new AgentPlayAPIBLL().Get_TransportChannel(WarehouseID);
        }
        #endregion

        #region 获取客户端打印机信息
        [WebMethod(Description = "获取客户端打印机信息", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_PrintConfig()
        {
            return new AgentPlayAPIBLL().Get_PrintConfig();
        }
        #endregion

        #region 获取所有的商品类别信息
        [WebMethod(Description = "获取所有的商品类别信息", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_TstCatalogs()
        {
            return new AgentPlayAPIBLL().Get_TstCatalogs();
        }
        #endregion

        #region 获取当前用户的虚拟仓库
        [WebMethod(Description = "获取当前用户的虚拟仓库", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_VirtualAddress(int WarehouseID)
        {
            return new AgentPlayAPIBLL().Get_VirtualAddress(WarehouseID);
        }
        #endregion

        #region 登陆
        /// <summary>
        /// The user name and password are forwarded as given, and the reply is whatever string
        /// AgentPlayAPIBLL produces for the login attempt.
        /// </summary>
        [WebMethod(Description = "登陆", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Post_Login(string strUserName, string strPassWord)
        {
            return new AgentPlayAPIBLL().Post_Login(strUserName, strPassWord);
        }
        #endregion
        #region 创建出库总单
        /// <summary>
        /// Builds the outbound master order from the logistics parameter object.
        /// </summary>
        [WebMethod(Description = "创建出库总单", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Input_CreateLogistics(AgentRequestParam_Logistics param)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Input_CreateLogistics(param);
        }
        #endregion

        #region 查询提单信息
        /// <summary>
        /// Uses the same AgentRequestParam type as Post_GetTransportFrom, but to query bill of
        /// lading records.
        /// </summary>
        [WebMethod(Description = "查询提单信息", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Post_GetLogistics(AgentRequestParam param)
        {
            AgentPlayAPIBLL agentApi = new AgentPlayAPIBLL();
            return agentApi.Post_GetLogistics(param);
        } 
        #endregion
    }
}
