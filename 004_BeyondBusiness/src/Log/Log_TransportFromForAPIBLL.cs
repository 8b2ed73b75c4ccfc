using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Parameter;

namespace Beyond.Business.Log
{
    /// <summary>
    /// Every member here is a no-op: Insert always reports success, the other inserts do nothing,
    /// and the list is always empty.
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

        public Log_TransportFromForAPIBLL(string strClassName) : this()
        {
            ClassName = strClassName;
        }

        public Beyond.Param.Common.RuesltParam Insert(Log_TransportFromForAPI entity)
        {
            // Reports success without storing anything.
            return new Beyond.Param.Common.RuesltParam() { BoolOut = true };
        }

        public void InsertExceptionLog(string apiMethod, string request, string respose, bool statusFlag)
        {
        }

        public void InsertByCalledBRARIBEXInterface(string url, string code, string apiMethod, string request, string respose, bool statusFlag)
        {
        }

        public void Insert(Hqew.DMSFrame.Parameter.IResult result, string code, string APIMethod, string ReturnParam)
        {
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
