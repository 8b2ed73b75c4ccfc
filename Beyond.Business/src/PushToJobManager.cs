/*
 * Sends notices and data out of the business layer by three routes: a broker message for notice
 * batches, a database dispatch table written through a stored procedure, and an HTTP API reached
 * through PushToJobBase with host, key and secret taken from appSettings. PushMessageBatch tries
 * the broker first and, if sending throws, falls back to AddToDispatchData. SendErrorSms builds
 * one SMS entry and goes through that same path. AsynExecute runs a delegate in the background and
 * reports success at once; EtkAddOrUpdateOrder and PushMessageData use it. Timing and trace
 * entries go to LogMonitor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using QUADARIO.EntityDto;
using Newtonsoft.Json;
using Beyond.Business.Dapper;
using QUADARIO.EntityDto.Note;
using Beyond.Common;


namespace Beyond.Business
{
    /// <summary>
    /// 执行相关异步任务，推送消息Job
    /// </summary>
    public partial class PushToJobManager : Hqew.DMSFrame.BLL.BaseBLL
    {    
        /// <summary>
        /// The parameter names must match the properties of the anonymous object in
        /// AddToDispatchData. Each execution queues one dispatch entry.
        /// </summary>
        private const string Sql = @"EXEC dbo.sp_AddToDispatchData @PushGuid ,@PushType , @KeyData, @ParamsData , @PlanSendTime";

        /// <summary>
        /// Delegate types that give AsynExecute BeginInvoke; one returns a ResultMessage and the
        /// other returns nothing.
        /// </summary>
        private delegate ResultMessage SynOperater();

        private delegate void SynOperaterVoid();

        /// <summary>
        /// 获取微信OpenId
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static String GetWeiXinOpenId(Int32 userId)
        {
            // Static entry point that creates an instance, because Get is inherited from BaseBLL.
            return new PushToJobManager().GetWeiXinOpenId2(userId);
        }

        /// <summary>
        /// 用户绑定的微信OpenId(Mem_UserMst.WeiXinToken)，未绑定返回空串
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        private String GetWeiXinOpenId2(Int32 userId)
        {
            // Ids below 1 return an empty string without a query, as do users with no row or a
            // null WeiXinToken.
            if (userId < 1) return String.Empty;
            var user = Get<Beyond.Entity.DBEntity.Mem_UserMst>(a => a.UserID == userId);
            return user == null ? String.Empty : (user.WeiXinToken ?? String.Empty);
        }


        /// <summary>
        /// 推送消息
        /// 异常情况短信通知
        /// </summary>
        public static ResultMessage SendErrorSms(String sMessage, String sToTelNumbers = "10000000000")
        {
            SendSmsParams parm = new SendSmsParams()
            {
                CountryID = 1,
                TelNumbers = sToTelNumbers,
                Message = sMessage
            };

            DateTime now = DateTime.Now;
            DateTime sendTime = DateTime.Now;
            // Sends are deferred outside 09:00 to 22:59. Hour 23 moves to 09:00 the next day, and
            // hours 0 to 8 move to 09:00 the same day. Example: 23:40 gives tomorrow at 09:00,
            // 02:15 gives today at 09:00, and 22:50 sends now.
            if (now.Hour > 22 || now.Hour < 9)
            {
                sendTime = DateTime.Parse(now.Hour > 22 ? now.AddDays(1).ToString("yyyy-MM-dd 09:00:00") : now.ToString("yyyy-MM-dd 09:00:00"));
            }

            // KeyData is empty and PushType names the SMS job. The SMS parameters travel as JSON
            // in ParamsData.
            DispatchDataParams param = new DispatchDataParams
            {
                PushType = "SendSmsByJobs",
                KeyData = String.Empty,
                ParamsData = JsonConvert.SerializeObject(parm),
                PlanSendTime = sendTime
            };

            // PlanSendTime travels inside the batch entry, so the deferred time goes with it by
            // either route.
            return PushMessageBatch(new List<DispatchDataParams> { param }, false);
        }

        /// <summary>
        /// Does nothing. EndInvoke is never called, so the delegate's return value and any
        /// exception it threw are not read.
        /// </summary>
        private static void AsyncCallbackLog(IAsyncResult tag)
        {

        }

        /// <summary>
        /// 异步执行
        /// </summary>
        /// <param name="func"></param>
        public static ResultMessage AsynExecute(Func<ResultMessage> func)
        {
            SynOperater synOper = new SynOperater(func.Invoke);
            // BeginInvoke queues func on the thread pool and returns at once. The status 1 result
            // says only that the call was started.
            var result = synOper.BeginInvoke(AsyncCallbackLog, null);
            return new ResultMessage(1, "");
        }

        /// <summary>
        /// 异步执行
        /// </summary>
        /// <param name="func"></param>
        public static ResultMessage AsynExecute(Action func)
        {
            SynOperaterVoid synOper = new SynOperaterVoid(func.Invoke);
            var result = synOper.BeginInvoke(AsyncCallbackLog, null);
            return new ResultMessage(1, "");
        }

        /// <summary>
        /// 批量推送消息要通知的数据队列集
        /// </summary>
        /// <param name="parms"></param>
        /// <param name="isAsynExecute">是否异步执行</param>
        /// <returns></returns>
        public static ResultMessage PushMessageBatch(List<DispatchDataParams> parms, bool isAsynExecute = false)
        {
            // Data is set to the input list before any check, so callers get the list back on
            // every outcome.
            ResultMessage result = new ResultMessage()
            {
                Data = parms
            };

            isAsynExecute = false;//暂时，不异步处理。避免写入消息队列会阻塞问题

            // A null or empty list is rejected with Error before anything is logged or sent.
            if (parms == null || parms.Count < 1)
            {
                result.Status = ResultType.Error;
                result.Message = "批量推送队列为空";
                return result;
            }

            // The whole batch goes as one broker message. data holds the list and funcName marks
            // it as a notice.
            var data = new Common.IboMessageRequest<List<DispatchDataParams>, Beyond.Param.Enum.IboMqFuncEnum>(parms, Beyond.Param.Enum.IboMqFuncEnum.SendNotice);

            try
            {
                // The serialised request is written to the timing log with PartNum 9 before
                // sending.
                LogMonitor.InsertLog(new TimeConsumingLogInfo()
                {
                    PartNum = 9,
                    Remake = " 微信，邮件，短信消息等 ：" + JsonConvert.SerializeObject(data)
                });

                if (isAsynExecute)
                {
                    AsynExecute(() =>
                    {
                        Common.IboMqHelper.DirectExchangeSendMsg(JsonConvert.SerializeObject(data), Beyond.Param.Enum.iboQueueEnum.SendNoticeQueue);
                    });
                }
                else
                {
                    Beyond.Business.Common.IboMqHelper.DirectExchangeSendMsg(JsonConvert.SerializeObject(data), Beyond.Param.Enum.iboQueueEnum.SendNoticeQueue);
                }

                // Success here means only that the broker send returned without throwing.
                result.Status = ResultType.Success;
            }
            catch (Exception ex)
            {
                // If the broker send fails, the same entries go to the dispatch table. Example: of
                // three entries, one without ParamsData, two reach the procedure. Any positive
                // total counts as Success and drops the broker error text. A zero total returns
                // Error with that text.
                int count = AddToDispatchData(parms);
                if (count > 0)
                {
                    result.Status = ResultType.Success;
                }
                else
                {
                    result.Status = ResultType.Error;
                    result.Message = ex.Message;
                }
            }

            return result;

        }

        /// <summary>
        /// 执行后会进行推送物流数据到物流系统（TRS）
        /// </summary>
        /// <param name="jsonParms"></param>
        /// <param name="isAsynExecute"></param>
        /// <returns></returns>
        public static ResultMessage EtkAddOrUpdateOrder(string jsonParms, bool isAsynExecute)
        {
            var apiPath = "api/Etk/AddOrUpdateOrder";
            // With isAsynExecute the call returns status 1 at once and the API result is not seen.
            // Otherwise it returns what PushMessageData builds.
            return isAsynExecute ?
                AsynExecute(() =>
                {
                    return PushMessageData(apiPath, jsonParms);
                })
                :
                PushMessageData(apiPath, jsonParms);
        }

        /// <summary>
        /// 调用API
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="jsonParms"></param>
        /// <param name="errorAct"></param>
        /// <returns></returns>
        private static ResultMessage PushMessageData(string apiPath, string jsonParms, Action errorAct = null)
        {
            ResultMessage result = null;
            var app_key = ConfigurationManager.AppSettings["app_key"];
            var app_secret = ConfigurationManager.AppSettings["app_secret"];
            var host = ConfigurationManager.AppSettings["app_host"];

            //调用外部接口
            var obj = PushToJobBase.PushMessage(host, apiPath, app_key, app_secret, jsonParms);

            // A response counts as usable only when it is non-empty and does not start with
            // "error:"; it is then read as a ResultMessage.
            if (!string.IsNullOrEmpty(obj) && !obj.StartsWith("error:"))
            {
                result = JsonConvert.DeserializeObject<ResultMessage>(obj);
            }
            else
            {
                // On failure the same request is sent once more in the background and its result
                // is ignored. Then errorAct runs, and status 2 is returned with the raw response
                // in Data.
                AsynExecute(() =>
                {
                    PushToJobBase.PushMessage(host, apiPath, app_key, app_secret, jsonParms);
                });

                if (errorAct != null)
                    errorAct();

                return new ResultMessage(2, "推送消息错误") { Data = obj };
            }

            // A usable response that deserialises to null, such as the text null, gives status 2.
            return result ?? new ResultMessage(2, "推送消息失败");
        }


        /// <summary>
        /// 请求第三方服务数据（带结果）
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="jsonParms"></param>
        /// <returns></returns>
        public static ResultMessage<T> RequestData<T>(string apiPath, string jsonParms)
        {
            var app_key = ConfigurationManager.AppSettings["app_key"];
            var app_secret = ConfigurationManager.AppSettings["app_secret"];
            var host = ConfigurationManager.AppSettings["app_host"];

            //调用外部接口
            var str = PushToJobBase.PushMessage(host, apiPath, app_key, app_secret, jsonParms);

            // Uses the same failure test as PushMessageData, but there is no retry.
            if (string.IsNullOrEmpty(str) || str.StartsWith("error:"))
            {
                return new ResultMessage<T>(2, "请求错误");
            }
            else
            {
                // 服务器返回错误信息：{"code":2,"data":null,"message":"true"}
                if (str.StartsWith("{\"code\":"))
                {
                    // The test is for the exact text {"code": at the start. A body with a space
                    // after the brace is read as T rather than as a result envelope.
                    return JsonConvert.DeserializeObject<ResultMessage<T>>(str);
                }
                else
                {
                    // Any other body is taken as the payload itself and wrapped with status 1.
                    var data = JsonConvert.DeserializeObject<T>(str);
                    return new ResultMessage<T>(1, "") { Data = data };
                }
            }
        }

        /// <summary>
        /// 请求第三方服务数据（不带结果）
        /// </summary>
        /// <param name="apiPath"></param>
        /// <param name="jsonParms"></param>
        /// <returns></returns>
        public static String RequestData(string apiPath, string jsonParms)
        {
            var app_key = ConfigurationManager.AppSettings["app_key"];
            var app_secret = ConfigurationManager.AppSettings["app_secret"];
            var host = ConfigurationManager.AppSettings["app_host"];

            //调用外部接口
            var result = PushToJobBase.PushMessage(host, apiPath, app_key, app_secret, jsonParms);

            // The text is returned unchecked, so an empty or "error:"-prefixed response reaches
            // the caller as is.
            return result;
        }

        /// <summary>
        /// 追加数据到下次发送队列中
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static int AddToDispatchData(DispatchDataParams parms)
        {
            // Wraps the single entry in a list. The count is 0 when the entry is skipped.
            return AddToDispatchData(new List<DispatchDataParams>() { parms });
        }

        /// <summary>
        /// 追加数据到下次发送队列中
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static int AddToDispatchData(List<DispatchDataParams> parms)
        {
            var count = 0;

            DbHelper.RunSql(conn =>
            {
                foreach (var parm in parms)
                {
                    // Null entries and entries without PushType or ParamsData are skipped and add
                    // nothing to the count.
                    if (parm == null || String.IsNullOrEmpty(parm.PushType) || String.IsNullOrEmpty(parm.ParamsData))
                    {
                        continue;
                    }

                    // Each row gets a fresh Guid, and an unset PlanSendTime becomes now. count
                    // adds up what Execute returns for each call.
                    count += conn.Execute(Sql, new
                    {
                        PushGuid = Guid.NewGuid(),
                        PushType = parm.PushType,
                        KeyData = parm.KeyData,
                        ParamsData = parm.ParamsData,
                        PlanSendTime = parm.PlanSendTime ?? DateTime.Now
                    });
                }

                return count;
            });

            // Returns the count built up inside the lambda, not RunSql's result.
            return count;
        }


        /// <summary>
        /// 组建调用 SendNoticeDispatchDataJob 的参数
        /// </summary>
        /// <param name="sPushType"></param>
        /// <param name="sScene"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DispatchDataParams ToDispatchDataParams(String sPushType, SceneTypeStatus sScene, object data)
        {
            // KeyData carries the scene's numeric value as text. PlanSendTime is left null, so if
            // the entry reaches AddToDispatchData it is scheduled for the time of insertion.
            return new DispatchDataParams
            {
                PushType = sPushType,
                KeyData = ((int)sScene).ToString(),
                ParamsData = data.ToJson()
            };
        }

        /// <summary>
        /// 进行队列发送数据
        /// </summary>
        /// <param name="IboExchange"></param>
        /// <param name="IboQueue"></param>
        /// <param name="msg"></param>
        /// <param name="url"></param>
        /// <param name="contentType"></param>
        /// <returns></returns>
        public static ResultMessage PushDataToMq(string IboExchange, string IboQueue, string msg, string url, string contentType = "")
        {
            // Start and end entries bracket the send in the trace log. IsNew makes SaveTrackLog
            // write them as JSON, and the Suffix puts them in SlsLogs\PushDataToMq.
            try
            {
                //发送确认运单到队列
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Remake = "",
                    Context = string.Format("mq 推送数据[start], 队列:{0},数据：{1}", IboQueue, msg),
                    IsNew = true,
                    Suffix = "PushDataToMq"
                });
                // Broker exceptions are logged and then reported to the caller as status 2.
                Common.MQHelper.DirectExchangeSendMsg(IboExchange, IboQueue, msg, url, contentType);
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Remake = "",
                    Context = string.Format("mq 推送数据[end], 队列:{0},数据：{1}", IboQueue, msg),
                    IsNew = true,
                    Suffix = "PushDataToMq"
                });
            }
            catch (Exception ex)
            {
                // The exception message, stack trace and inner exception are added to the trace
                // text, and status 2 is returned with the message.
                LogMonitor.InsertTrackLog(new TrackLogInfo()
                {
                    Remake = "",
                    Context = string.Format("mq 推送数据[exception], 队列:{0},数据：{1}", IboQueue, msg) + ex.Message + ex.StackTrace + ex.InnerException,
                    IsNew = true,
                    Suffix = "PushDataToMq"
                });
                return new ResultMessage(2, ex.Message);
            }
            // Status 1 means only that the broker call returned without throwing.
            return new ResultMessage(1, "追加到消息队列成功！");
        }
    }

}
