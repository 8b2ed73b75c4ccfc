/*
 * Records API call log rows. Each insert overload builds a Log_TransportFromForAPI and goes
 * through Insert(entity). That method fills ClassName from the instance property when the entity
 * has none, sets CallDateTime to now when missing, and reports whether Add affected a row.
 */
using System;
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Parameter;
using Newtonsoft.Json;

namespace Beyond.Business.Log
{
    /// <summary>
    /// The API call log (Log_TransportFromForAPI); GetListByRelateID always gives an empty list.
    /// </summary>
    public class Log_TransportFromForAPIBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        private string className;
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        public Log_TransportFromForAPIBLL()
        {
        }

        /// <summary>
        /// The class name given here is used only for entities that arrive without their own
        /// ClassName.
        /// </summary>
        public Log_TransportFromForAPIBLL(string strClassName) : this()
        {
            ClassName = strClassName;
        }

        public Beyond.Param.Common.RuesltParam Insert(Log_TransportFromForAPI entity)
        {
            if (string.IsNullOrEmpty(entity.ClassName)) entity.ClassName = ClassName;
            if (entity.CallDateTime == null) entity.CallDateTime = DateTime.Now;
            return new Beyond.Param.Common.RuesltParam() { BoolOut = Add(entity) > 0 };
        }

        public void InsertExceptionLog(string apiMethod, string request, string respose, bool statusFlag)
        {
            // The status is stored as the bool's text, "True" or "False"; the result of Insert is
            // discarded.
            Insert(new Log_TransportFromForAPI { APIMethod = apiMethod, ReturnParam = request, ReturnValue = respose, ReturnStatus = statusFlag.ToString() });
        }

        public void InsertByCalledBRARIBEXInterface(string url, string code, string apiMethod, string request, string respose, bool statusFlag)
        {
            // The URL takes the ClassName slot, so the instance ClassName is not applied to these
            // rows.
            Insert(new Log_TransportFromForAPI { ClassName = url, OSDeliveryCode = code, APIMethod = apiMethod, ReturnParam = request, ReturnValue = respose, ReturnStatus = statusFlag.ToString() });
        }

        public void Insert(Hqew.DMSFrame.Parameter.IResult result, string code, string APIMethod, string ReturnParam)
        {
            // ReturnStatus is "True" only when Complete equals DMSComplete.Success; a non-null
            // Result is stored as JSON and DebugMsg goes to ErrMsg.
            Insert(new Log_TransportFromForAPI
            {
                OSDeliveryCode = code,
                APIMethod = APIMethod,
                ReturnParam = ReturnParam,
                ReturnStatus = (result.Complete == DMSComplete.Success).ToString(),
                ReturnValue = result.Result == null ? null : JsonConvert.SerializeObject(result.Result),
                ErrMsg = result.DebugMsg
            });
        }

        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="pageParam">分页参数信息</param>
        /// <returns>日志集合</returns>
        public List<Log_TransportFromForAPI> GetListByRelateID(Beyond.Param.Common.PageParam pageParam)
        {
            return new List<Log_TransportFromForAPI>();
        }
    }
}
