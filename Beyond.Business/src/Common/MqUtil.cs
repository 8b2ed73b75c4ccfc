/*
 * Sends warehouse track-forecast messages to RabbitMQ, first logging each send to the database.
 * When publishing fails, it queues a dispatch job instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Beyond.Business.Transport;
using Beyond.Common.Logs;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    internal static class MqUtil
    {
        /// <summary>
        /// Broker URL from trackBusinessMqUrl; if this setting is empty, MQHelper falls back to its
        /// own RabbitMQURI URL.
        /// </summary>
        private static readonly string connString = ConfigurationManager.AppSettings["trackBusinessMqUrl"];


        public static bool sendMsg(string sendData, string referOrderId, bool hasModify = false)
        {
            // hasModify picks the modify-forecast exchange, queue and push type; otherwise the
            // plain forecast ones are used.
            if (hasModify)
            {
                return MqUtil.sendMsg("trs-warehouse-rabbit-x-modifyTrackForecast", "trs-warehouse-rabbit-q-modifyTrackForecast", sendData, referOrderId, "ModifyTrackBusiness");
            }
            else
            {
                return MqUtil.sendMsg("trs-warehouse-rabbit-x-trackForecast", "trs-warehouse-rabbit-q-trackForecast", sendData, referOrderId, "TrackBusiness");
            }
        }

        public static bool sendMsg(string exchange, string mq, string sendData, string referOrderId, string pushType)
        {

            var log = new Log_RabbitMQ();
            log.exchangeName = exchange;
            log.queueName = mq;
            log.sendContent = sendData;
            log.keyParam = referOrderId;
            log.keyParamOther = "Warehouse";
            log.CreateTime = DateTime.Now;
            // The log row is written before publishing, so it exists whether or not the send
            // succeeds.
            new BaseBLL().Add(log);

            try
            {
                MQHelper.DirectExchangeSendMsg4(exchange, mq, sendData, connString);
            }
            catch (Exception ex)
            {
                Logger.Error("Warehouse发送MQ异常：" + ex.Message + "，" + ex.StackTrace);

                List<DispatchDataParams> pushList = new List<DispatchDataParams>();

                // On failure the payload goes to PushToJobManager as a dispatch record typed by
                // pushType, keyed by referOrderId and planned for now; the list is filled inside
                // the queued action.
                PushToJobManager.AsynExecute(() =>
                {
                    pushList.Add(new DispatchDataParams()
                    {
                        PushType = pushType,
                        KeyData = referOrderId,
                        ParamsData = sendData,
                        PlanSendTime = DateTime.Now
                    });

                    PushToJobManager.AddToDispatchData(pushList);
                });
            }

            // Returns true whenever it completes, including after a failed publish that was handed
            // off for dispatch.
            return true;
        }

    }
}
