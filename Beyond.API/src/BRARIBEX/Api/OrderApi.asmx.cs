/*
 * Offers order and transport web methods, also callable from script through [ScriptService]. Every
 * method except SetIssueItem returns a value decided only by its key and empty-input checks,
 * without calling business code, and several compare apiKey with a literal in the code rather than
 * with ApiConfig. SetIssueItem validates its IDs, writes a timed track log and hands the work to
 * TR_TransportCheckBLL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Beyond.Business.Transport;
using Beyond.Business;
using Beyond.Entity.DBEntity;
using Beyond.Business.API;
using Beyond.Entity.Api;
using System.Web.Script.Services;
using Beyond.Business.TransportNew;

namespace BRARIBEX.Api
{
    /// <summary>
    /// OrderApiV1 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [ScriptService]
    public class OrderApiV1 : System.Web.Services.WebService
    {
        /// <summary>
        /// Returns a constant and reads no input.
        /// </summary>
        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        /// <summary>
        /// 根据物流号获取收件人地址
        /// </summary>
        /// <param name="code">物流号</param>
        [WebMethod]
        public string GetAddress(string code)
        {
            // Returns the same address JSON whatever code is passed; code is never read. Area IDs
            // and names are written as '^'-delimited paths.
            string result = "{";
            result += "\"AddressInfo\":\"示例街道示例大厦A座1楼\",";
            result += "\"AreaIDPath\":\"^294^297^2444^\",";
            result += "\"AreaNamePath\":\"^广东省^深圳市^福田区^\",";
            result += "\"TrueName\":\"示例用户\",";
            result += "\"Mobile\":\"13900000000\",";
            result += "\"Tel\":\"0755-00000000\",";
            result += "\"IDCard\":\"000000000000000000\",";
            result += "\"IDCardFile\":\"2014/12/22/20141222155043kprf0.jpg\",";
            result += "\"IDCardFileOther\":\"2014/12/22/20141222111621mjga0.jpg\",";
            result += "\"Email\":\"user@mail.example\"}";

            return result;
        }

        /// <summary>
        /// 根据物流号获取渠道代码
        /// </summary>
        /// <param name="code">物流号</param>
        [WebMethod(Description = "转运获取示例平台渠道代码")]
        public string GetOrderChannel(string apiKey, string code)
        {
            // Both branches return an empty string, so the key check does not change the reply.
            if (apiKey != "<order-api-key>")
            {
                return "";
            }

            return "";
        }

        [WebMethod]
        public bool UpdateInternalDeliveryCode(string deliveryCode, string ordercode, string shortcode)
        {
            // Returns false for any input.
            return false;
        }

        [WebMethod]
        public bool UpdateInterDeliveryCode(string interDeliveryCode, string keys, string shortcode)
        {
            // Returns false for any input.
            return false;
        }

        /// <summary>
        /// 判断国内物流号是否已经保价
        /// </summary>
        /// <param name="code">国内物流号</param>
        [WebMethod]
        public bool CheckInsurance(string code)
        {
            // Returns true for any code.
            return true;
        }

        /// <summary>
        /// 出库时，海淘获取出库海外订单流水号
        /// </summary>
        /// <param name="list">海外订单流水号</param>
        [WebMethod]
        public string SetOutSiteOrderCode(List<string> list)
        {
            // The list is not read; the reply is always empty.
            string result = "";

            return result;
        }

        /// <summary>
        /// 确保集运订单入智库
        /// </summary>
        /// <param name="oSDeliveryCode">物流号</param>
        /// <returns>成功或失败信息</returns>
        [WebMethod]
        public string SetInWareHouse(string apiKey, string oSDeliveryCode)
        {
            // The key is checked before the delivery code; a call passing both checks gets an
            // empty string, so only a non-empty reply carries a message.
            if (apiKey != "<order-api-key>")
            {
                return "APi密匙不对";
            }
            else if (string.IsNullOrEmpty(oSDeliveryCode))
            {
                return "物流号码为空";
            }
            else
            {
                string result = "";
                return result;
            }
        }
        
        /// <summary>
        /// 海淘订单出库
        /// </summary>
        /// <param name="oSDeliveryCode">物流号码</param>
        /// <param name="orderCodeEx">海淘订单号</param>
        /// <returns>出库信息交易站物流号，出库结果</returns>
        [WebMethod]
        public string OrderCodeExStorage(string apiKey, string oSDeliveryCode, string orderCodeEx, string remark, string shortCode)
        {
            // Replies take the form "message||flag": a wrong key gives the key message followed by
            // "||0", and a call passing both checks gets "||0" with an empty message. Only
            // orderCodeEx is checked for empty.
            if (apiKey != "<order-api-key>")
            {
                return "APi密匙不对||0";
            }
            else if (string.IsNullOrEmpty(orderCodeEx))
            {
                return "物流号码为空||0";
            }
            else
            {
                return "||0";
            }
        }

        /// <summary>
        /// 更新预报单国内物流号
        /// </summary>
        /// <param name="apiKey">Api验证码</param>
        /// <param name="ordercode">预报单号</param>
        /// <param name="deliveryCode">国内物流号</param>
        /// <param name="shortcode">渠道短代码</param>
        [WebMethod]
        public bool UpdateDomestiDeliveryCode(string apiKey, string ordercode, string deliveryCode, string shortcode)
        {
            // Compares with a different key literal from the other methods; both branches return
            // false.
            if (apiKey != "<domestic-delivery-api-key>")
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// 详情查询
        /// </summary>
        /// <param name="apiKey">Api验证码</param>
        /// <param name="code">物流号码</param>
        [WebMethod]
        public string GetOrderDtlByOrderCodeEx(string apiKey, string code)
        {
            // Returns null whether or not the key matches.
            if (apiKey != "<order-api-key>")
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// 修改订单信息
        /// </summary>
        /// <param name="apiKey">Api验证码</param>
        /// <param name="ids">外部订单号</param>
        /// <param name="code">订单号</param>
        /// <param name="shortCode">渠道短代码</param>
        [WebMethod]
        public string ModifyOrderMessage(string apiKey, string ids, string code, string deliveryCode, string shortCode)
        {
            // Returns null whether or not the key matches.
            if (apiKey != "<order-api-key>")
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// 关税发送邮件
        /// </summary>
        [WebMethod]
        public string InsertTariffByEmail(string apiKey, string tariffCode, string orderCode, string transportCode, int tstCompanyID, DateTime tariffTime, string itemName, int itemNum,
            decimal tariffRate, decimal tariffAmount, decimal tariffAllAmount)
        {
            // Returns null whether or not the key matches; none of the tariff values are read.
            if (apiKey != "<order-api-key>")
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// 预报单问题件标记
        /// </summary>
        [WebMethod(Description = "标记问题件")]
        public string SetIssueItem(Int64 transportFormMstID, int issueKindID, string remark, bool needSendEmail)
        {
            // Non-positive IDs are rejected before any logging; transportFormMstID is checked
            // first, so (0, 0) gets the primary-key message.
            if (transportFormMstID <= 0) return "请输入正确的预报单主键ID";
            if (issueKindID <= 0) return "请输入正确的问题件类型ID";

            // The stopwatch starts before the first track log, and the same instance is passed to
            // the business call so its later steps are timed from this point.
            var stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            // Logs the raw inputs, with the primary key as OrderNo, as step one of this call's
            // trace.
            LogMonitor.InsertTrackLog(new TrackLogInfo()
            {
                Context = string.Format("标记问题件 step-1,传参，transportFormMstID：{0}，issueKindID：{1}，remark：{2}，needSendEmail：{3}", transportFormMstID, issueKindID, remark, needSendEmail),
                IsNew = true,
                OrderNo = transportFormMstID.ToString(),
                Method = "SetIssueItem",
                Suffix = "SetIssueItem"
            }, stopwatch);

            // The business layer's string is returned unchanged.
            return new TR_TransportCheckBLL().SetIssueItem(transportFormMstID, issueKindID, remark, needSendEmail, stopwatch);
        }
    }
}
