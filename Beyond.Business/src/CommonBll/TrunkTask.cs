/*
 * Runs a batch task for a set of logistics master IDs and records the run in a RequestLog.
 * PushTrunkData calls DoBatchTask, saves a log entry holding the first ID and the serialized
 * result, and then returns that result unchanged.
 */
using System;
using System.Text;
using Beyond.Business.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

namespace Beyond.Business.CommonBll
{
    public partial class TrunkTask : BaseBLL
    {
        /// <summary>
        /// Only the first element is written to the log. The array must contain at least one
        /// element, or PushTrunkData fails with an index error before the task runs.
        /// </summary>
        private readonly int?[] _logisticsMstId;

        /// <summary>
        /// TrunkTask
        /// </summary>
        /// <param name="logisticsMstId"></param>
        public TrunkTask(int?[] logisticsMstId)
        {
            _logisticsMstId = logisticsMstId;
        }

        /// <summary>
        /// PushTrunkData
        /// </summary>
        /// <returns></returns>
        public ResultMessage PushTrunkData()
        {
            var request = new RequestLog { EventType = "AcsHkgNoA", LogType = "TrunkTask", RequestTime = DateTime.Now };
            var logStr = new StringBuilder();
            logStr.AppendFormat("{0}", _logisticsMstId[0]);

            var res = DoBatchTask();

            // The log is written only after DoBatchTask returns, so an exception from it leaves no
            // log entry.
            request.RequestContent = logStr.ToString().TrimEnd(',');
            request.ResponseTime = DateTime.Now;
            request.ResponseContent = JsonConvert.SerializeObject(res);
            Add(request);

            return res;
        }
    }
}
