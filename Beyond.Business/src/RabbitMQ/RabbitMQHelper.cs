/*
 * Describes background jobs and publishes them to RabbitMQ. A RabbitMQJobInfo is serialized to
 * JSON with Json.NET and handed to MQHelper.DirectExchangeSendMsg with the fixed exchange and
 * queue names. Send turns any exception into a false return with the message in result, so callers
 * must check the bool.
 */
using System;
using Newtonsoft.Json;
using Beyond.Business.Common;

namespace Beyond.Business.RabbitMQ
{
    /// <summary>
    /// 任务状态
    /// </summary>
    public enum E_JobStatus
    {
        /// <summary>
        /// 待执行
        /// </summary>
        Pending = 0
    }

    /// <summary>
    /// 交给任务服务器执行的任务:Job为任务类全名,Method为方法,JobParameter为参数
    /// </summary>
    [Serializable]
    public class RabbitMQJobInfo
    {
        public string Job { get; set; }
        public string Method { get; set; }
        /// <summary>
        /// A new job defaults to Pending, the only status value defined.
        /// </summary>
        public E_JobStatus JobStatus { get; set; }
        public string JobParameter { get; set; }
        public string JobResult { get; set; }
        public string EmailTo { get; set; }
        public DateTime? NextRunTime { get; set; }
        public DateTime? ExpireTime { get; set; }
    }

    /// <summary>
    /// 把任务以JSON发到RabbitMQ(AppSettings RabbitMQURI)的任务队列,由任务服务器取出执行
    /// </summary>
    public class RabbitMQHelper
    {
        /// <summary>
        /// 任务交换机
        /// </summary>
        public const string JobExchange = "JobExchange";
        /// <summary>
        /// 任务队列
        /// </summary>
        public const string JobQueue = "JobQueue";

        /// <summary>
        /// 发送任务,失败时result为错误信息
        /// </summary>
        /// <param name="job"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool Send(RabbitMQJobInfo job, ref string result)
        {
            try
            {
                // The whole object goes into the message body, null properties included.
                MQHelper.DirectExchangeSendMsg(JobExchange, JobQueue, JsonConvert.SerializeObject(job));
                result = "";
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, not its stack trace.
                result = ex.Message;
                return false;
            }
        }
    }
}
