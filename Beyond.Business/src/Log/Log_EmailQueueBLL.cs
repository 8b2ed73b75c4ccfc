/*
 * Queues emails by passing them to Log_TR_EmailQueueBLL's shared instance. The hand-off runs
 * either on the calling thread or on a thread-pool thread.
 */
using System.Threading;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Log;

namespace Beyond.Business.Log
{
    public class Log_EmailQueueBLL: Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Created on the first GetInstance call and reused after that.
        /// </summary>
        private static Log_EmailQueueBLL __instance = null;
        
        public static Log_EmailQueueBLL GetInstance()
        {
            if (__instance == null)
                __instance = new Log_EmailQueueBLL();

            return __instance;
        }

        /// <summary>
        /// 单线程项列表发送
        /// </summary>
        /// <param name="emailQueue"></param>
        public void SingleThreaSend(Log_EmailQueueEX emailQueue)
        {
            // Returns at once, and InsertSend's bool result is dropped on this path.
            ThreadPool.QueueUserWorkItem(ThreadSend, emailQueue);
        }

        /// <summary>
        /// The thread pool passes the state as object, so it is cast back before the call.
        /// </summary>
        private void ThreadSend(object emailQueue)
        {
            InsertSend((Log_EmailQueueEX)emailQueue);
        }

        /// <summary>
        /// 写入邮件队列,需要时立即发送(与Log_TR_EmailQueueBLL同一队列)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool InsertSend(Log_EmailQueueEX entity)
        {
            return Beyond.Business.LogNew.Log_TR_EmailQueueBLL.GetInstance().InsertSend(entity);
        }
    }

    
}
