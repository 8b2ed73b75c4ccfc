/*
 * Queues named background tasks for the job dispatcher and writes log entries by logger name.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Quadario.LogCore;
using QUADARIO.EntityDto;

namespace Beyond.Business.SinPost
{
    /// <summary>
    /// 后台任务：任务名作推送类型，参数以 JSON 写入任务调度表(PushToJobManager.AddToDispatchData)，立即执行
    /// </summary>
    public static class TaskProduct
    {
        public static int AddTast(string taskName, IDictionary taskParams)
        {
            // The task name is used as both PushType and KeyData, and a PlanSendTime of now
            // schedules the task to run at once; the returned int is whatever AddToDispatchData
            // returns.
            return PushToJobManager.AddToDispatchData(new DispatchDataParams
            {
                PushType = taskName,
                KeyData = taskName,
                ParamsData = JsonConvert.SerializeObject(taskParams),
                PlanSendTime = DateTime.Now
            });
        }
    }

    /// <summary>
    /// 按名称写 log4net 日志
    /// </summary>
    public static class LogBLL
    {
        public static void LogMessage(string name, string message, LogLevel level)
        {
            // No exception object is passed, so only the message text is logged.
            TrLog.GetTrLog(name).Log(level, message, null);
        }
    }
}
