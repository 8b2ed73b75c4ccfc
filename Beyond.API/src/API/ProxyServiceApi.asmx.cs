/*
 * Exposes agent SOAP methods that fetch tracking numbers, print data and customs-clearance
 * numbers, each built from the caller's token and secretKey. Every method catches exceptions and
 * returns JSON describing the failure, using the inner exception's message when there is one.
 * GetExpressCompanyCode also writes start and end records to Log_TransportFromForAPI around the
 * external call.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Hqew.DMSFrame.BLL;
using System.EnterpriseServices;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param.Enum;
using Beyond.Param.Request.Common;
using Beyond.Business.Agent;
using Beyond.Param.Response.Common;

namespace Beyond.API
{
    /// <summary>
    /// ProxyServiceApi 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class ProxyServiceApi : System.Web.Services.WebService
    {

        /// <summary>
        /// 代理获取单号
        /// </summary>
        /// <param name="trackingNumberRequest"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取单号", TransactionOption = TransactionOption.Disabled)]
        public string GetExpressCompanyCode(string expressCompanyType ,string trackingNumberRequest,string numberTableInterface,string token,string secretKey)
        {
            var result = new Beyond.Param.Common.ResultParam();
            try
            {
                var bll = new BaseBLL();
                // The request arrives as a JSON string and is deserialized first. If that yields
                // null, reading Tnr.OrderCode below throws, and the catch returns the error
                // result.
                var Tnr = TrJsonHelper.ToModel<TrackingNumberRequest>(trackingNumberRequest);
                var tempobj = new
                {
                    expressCompanyType,
                    trackingNumberRequest,
                    numberTableInterface
                };

                // The start record stores the three request inputs as JSON, with ReturnStatus "1"
                // and the order code in ReturnParam. It is written before the external call, so a
                // call that throws leaves only this record.
                var item = new Log_TransportFromForAPI() { APIMethod = "GetExpressCompanyCode", CallDateTime = DateTime.Now, ClassName = "代理获取单号", ErrMsg = string.Format("请求{0}接口开始", expressCompanyType), ReturnValue = JsonConvert.SerializeObject(tempobj), ReturnStatus = "1", TransportOrderCode = Tnr.OrderCode, ReturnParam = Tnr.OrderCode };
                bll.Add(item);

                var response = new AgentApiGetNumber(expressCompanyType, numberTableInterface, token, secretKey).GetNumberAndReturnUrl(Tnr);
                var jsonString = TrJsonHelper.ToJson(response);
                // BoolOut mirrors the response's IsSuccess, while StrOut carries the full
                // serialized response, so an unsuccessful lookup still returns its details.
                result.BoolOut = response.IsSuccess;
                result.StrOut = jsonString;
                // The end record carries the serialized response with ReturnStatus "4", and its
                // ReturnParam holds expressCompanyType instead of the order code.
                var item2 = new Log_TransportFromForAPI() { APIMethod = "GetExpressCompanyCode", CallDateTime = DateTime.Now, ClassName = "代理获取单号", ErrMsg = string.Format("请求{0}接口结束", expressCompanyType), ReturnValue = jsonString, ReturnStatus = "4", TransportOrderCode = Tnr.OrderCode, ReturnParam = expressCompanyType };
                bll.Add(item2);
            }
            catch (Exception ex)
            {
                result.BoolOut = false;
                result.StrOut = string.Format("获取单号发生错误，错误信息为{0}",ex.InnerException != null? ex.InnerException.Message:ex.Message);
            }
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 代理打单
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "打单", TransactionOption = TransactionOption.Disabled)]
        public string GetPrintData(string inputCode, string token, string secretKey)
        {
            try
            {
                // On success the PrintData string is returned unchanged, so only failures have the
                // CommonPrintParam shape.
                return new PrintData(token, secretKey).GetPrintData(inputCode);
            }
            catch (Exception ex)
            {
                return TrJsonHelper.ToJson(new CommonPrintParam() { BoolOut = false, ErrMsg = ex.InnerException!=null? ex.InnerException.Message:ex.Message}); ;
            }
        }

        /// <summary>
        /// 获取清关公司号码
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取清关公司号码", TransactionOption = TransactionOption.Disabled)]
        public string GetCustomsClearanceCode(string customsClearanceType , long orderId,string externalCode,int userId, string token, string secretKey)
        {
            var result = new Beyond.Param.Common.ResultParam();
            try
            {
                // Parsing ignores case. An unknown company name throws, and the catch turns that
                // into a BoolOut false result.
                var JobType = (EnumClearanceCompany)Enum.Parse(typeof(EnumClearanceCompany), customsClearanceType, true);
                Tr_CustomsClearanceAttr temp = new CustomerClearanceNumber(token, secretKey).GetCustomsClearanceAttr(JobType,orderId,externalCode,userId);
                result.BoolOut = true;
                // Only the clearance number is returned. A null attribute object throws here and
                // is reported through the catch.
                result.StrOut = temp.ClearanceNumber;
            }
            catch (Exception ex)
            {
                result.BoolOut = false;
                result.StrOut = string.Format("获取清关单号发生错误，错误信息为{0}", ex.InnerException != null ? ex.InnerException.Message : ex.Message);
            }
            return TrJsonHelper.ToJson(result);
        }

        /// <summary>
        /// 返回微球号
        /// </summary>
        /// <param name="inputCode"></param>
        /// <param name="token"></param>
        /// <param name="secretKey"></param>
        /// <returns></returns>
        [WebMethod(Description = "取微球号", TransactionOption = TransactionOption.Disabled)]
        public string GetPrintDataByWQ(string inputCode, string token, string secretKey)
        {
            try
            {
                // Same contract as GetPrintData, but it goes through GetPrintDataByWQ.
                return new PrintData(token, secretKey).GetPrintDataByWQ(inputCode);
            }
            catch (Exception ex)
            {
                return TrJsonHelper.ToJson(new CommonPrintParam() { BoolOut = false, ErrMsg = ex.InnerException != null ? ex.InnerException.Message : ex.Message }); ;
            }
        }


    }
}
