/*
 * Offers JSON-over-SOAP operations for outside business clients: listing overseas warehouses,
 * submitting forecast information and querying logistics tracking. Incoming JSON is deserialized
 * with Json.NET into TransportBusinessEntityAPI and processed by TransportBusinessAPIBLL, and the
 * ResultParam answer is turned back into text. Both operations that take apiJson write a
 * Log_TransportFromForAPI row in a finally block. That row records the input, the returned text,
 * the status and any stack trace, whether the call succeeds, fails the null check or throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using Newtonsoft.Json;
using Beyond.Entity;
using Beyond.Entity.Business.Transport;
using Beyond.Param.Common;
using Beyond.Business.Log;
using DBEntity = Beyond.Entity.DBEntity;

namespace Beyond.API.ToBusiness
{
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [WebService(Namespace = "http://tempuri.org/")]
    public class TransportBusinessAPI : System.Web.Services.WebService
    {

        /// <summary>
        /// This method carries no [WebMethod] attribute, so ASMX does not publish it. It only
        /// serializes the BLL's test entity to JSON.
        /// </summary>
        public string TestStringJason()
        {
            Beyond.ToBusiness.API.TransportBusinessAPIBLL bll = new Beyond.ToBusiness.API.TransportBusinessAPIBLL();
            TransportBusinessEntityAPI nodel = bll.testString();
            string jason = Newtonsoft.Json.JsonConvert.SerializeObject(nodel);
            return jason;
        }

        /// <summary>
        /// 获取所有海外仓库
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取所有海外仓库")]
        public string GetForeignWarehouseInfo()
        {
            string sJson = string.Empty;
            List<ForeignWarehouseInfo> foreignWarehouseInfos = new Beyond.ToBusiness.API.TransportBusinessAPIBLL().GetForeignWarehouseInfo();
            // A null list and an empty list both produce an empty string, so callers get no JSON
            // at all when there is nothing to return.
            if (foreignWarehouseInfos != null && foreignWarehouseInfos.Count > 0)
            {
                sJson = Newtonsoft.Json.JsonConvert.SerializeObject(foreignWarehouseInfos);
            }
            return sJson;
        }

        /// <summary>
        /// API添加预报信息
        /// </summary>
        /// <param name="apiJson"></param>
        /// <returns></returns>
        [WebMethod(Description = "API添加预报信息")]
        public string SaveTransportFrom(string apiJson)
        {
            string errMsg = "";

            string jsonResult = "";
            ResultParam resultParam = new ResultParam();
            try
            {
                // Malformed JSON throws and lands in the catch block. JSON that deserializes to
                // null, such as the literal null, is handled by the check below.
                TransportBusinessEntityAPI model = JsonConvert.DeserializeObject<TransportBusinessEntityAPI>(apiJson);

                if (model == null)
                {
                    resultParam.BoolOut = false;
                    resultParam.StrOut = "信息格式化有误[SaveTransportFrom]";
                    // jsonResult is assigned before each return, so the finally block can log the
                    // exact text sent back.
                    jsonResult = JsonConvert.SerializeObject(resultParam);
                    return jsonResult;
                }

                var bll = new Beyond.ToBusiness.API.TransportBusinessAPIBLL();

                resultParam = bll.SaveTransportFromForAPI(model);
                jsonResult = JsonConvert.SerializeObject(resultParam);
                return jsonResult;
            }
            catch (Exception ex)
            {
                resultParam.BoolOut = false;
                resultParam.StrOut = "预报信息插入失败[SaveTransportFrom]";
                // Only the stack trace is kept, and only for the log. The caller receives a fixed
                // failure message without exception details.
                errMsg = ex.StackTrace;
                jsonResult = JsonConvert.SerializeObject(resultParam);
                return jsonResult;
            }
            finally
            {
                #region 添加日志信息
                DBEntity.Log_TransportFromForAPI logEntity = new DBEntity.Log_TransportFromForAPI();
                logEntity.APIMethod = "SaveTransportFrom";
                logEntity.CallDateTime = DateTime.Now;
                logEntity.ClassName = "Beyond.API.ToBusiness";
                logEntity.ErrMsg = errMsg;
                logEntity.ReturnValue = jsonResult;
                // ReturnStatus stores BoolOut as "True" or "False", and ReturnParam holds the
                // caller's request JSON.
                logEntity.ReturnStatus = resultParam.BoolOut.ToString();
                logEntity.ReturnParam = apiJson;
                Log_TransportFromForAPIBLL logTransportBLL = new Log_TransportFromForAPIBLL();
                logTransportBLL.Insert(logEntity);
                #endregion
            }
        }

        /// <summary>
        /// 查询物流轨迹信息
        /// </summary>
        /// <param name="apiJson"></param>
        /// <returns></returns>
        [WebMethod(Description = "查询物流轨迹信息")]
        public string GetLogisticTracking(string apiJson)
        {
            string errMsg = "";

            string jsonResult = "";
            ResultParam resultParam = new ResultParam();
            try
            {
                TransportBusinessEntityAPI model = JsonConvert.DeserializeObject<TransportBusinessEntityAPI>(apiJson);

                if (model == null)
                {
                    resultParam.BoolOut = false;
                    resultParam.StrOut = "信息格式化有误[GetLogisticTracking]";
                    jsonResult = JsonConvert.SerializeObject(resultParam);
                    return jsonResult;
                }

                var bll = new Beyond.ToBusiness.API.TransportBusinessAPIBLL();

                resultParam = bll.GetLogisticTracking(model);
                // On success the BLL's StrOut text is returned as it is, rather than the
                // serialized ResultParam. The null-model and exception paths return the serialized
                // ResultParam.
                jsonResult = resultParam.StrOut;
                return jsonResult;
            }
            catch (Exception ex)
            {
                resultParam.BoolOut = false;
                resultParam.StrOut = "轨迹货物失败[GetLogisticTracking]";
                errMsg = ex.StackTrace;
                jsonResult = JsonConvert.SerializeObject(resultParam);
                return jsonResult;
            }
            finally
            {
                #region 添加日志信息
                DBEntity.Log_TransportFromForAPI logEntity = new DBEntity.Log_TransportFromForAPI();
                logEntity.APIMethod = "GetLogisticTracking";
                logEntity.CallDateTime = DateTime.Now;
                logEntity.ClassName = "Beyond.API.ToBusiness";
                logEntity.ErrMsg = errMsg;
                // StrOut can be null on the success path, so a null or empty result is logged as
                // an empty string.
                logEntity.ReturnValue = string.IsNullOrEmpty(jsonResult) ? "" : jsonResult;
                logEntity.ReturnStatus = resultParam.BoolOut.ToString();
                logEntity.ReturnParam = apiJson;
                Log_TransportFromForAPIBLL logTransportBLL = new Log_TransportFromForAPIBLL();
                logTransportBLL.Insert(logEntity);
                #endregion
            }
        }
    }
}
