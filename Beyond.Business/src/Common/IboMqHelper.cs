/*
 * Publishes IBO business messages to one RabbitMQ exchange, reusing one cached connection per
 * broker URL, and saves the payload as a dead-letter row in the database when a publish fails.
 * DirectExchangeSendMsg reads a function id from the JSON payload to label its logs. It then takes
 * a connection from GetConnection, publishes on a short-lived channel, and writes track logs
 * before and after sending. GetConnection and the connection dictionary are guarded by one lock,
 * so concurrent callers share one open connection per URL. Failed sends go through
 * Add_Sys_Dead_Letter_Message, which keys rows by an MD5 of the payload.
 */
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    public class IboMqHelper
    {
        /// <summary>
        /// Cache of connections keyed by broker URL; it is read and written only inside the lock on
        /// obj.
        /// </summary>
        private static Dictionary<string, IConnection> dicConnection = new Dictionary<string, IConnection>();

        private static readonly string DingToken = "";

        /// <summary>
        /// Broker URL read once from the IBORabbitMQURI app setting when the type is first used;
        /// every DirectExchangeSendMsg call connects here.
        /// </summary>
        private static readonly string connString = ConfigurationManager.AppSettings["IBORabbitMQURI"];

        private static readonly object obj = new object();
        /// <summary>
        /// 私有化构造
        /// </summary>
        private IboMqHelper()
        {
        }
        /// <summary>
        /// 获取链接
        /// </summary>
        /// <returns></returns>
        public static IConnection GetConnection(string rabbitMqUrl)
        {
            try
            {
                IConnection con = null;
                lock (obj)
                {
                    // An open cached connection is returned as is; a closed one is disposed and
                    // removed, and a new one is created and stored under the same key.
                    if (dicConnection.Keys.Contains(rabbitMqUrl))
                    {
                        con = dicConnection[rabbitMqUrl];
                        if (con != null)
                        {
                            if (con.IsOpen)
                            {
                                return con;
                            }
                            con.Dispose();
                            con = null;

                            dicConnection.Remove(rabbitMqUrl);

                        }
                    }

                    // With automatic recovery the client library tries to re-establish a dropped
                    // connection on its own, instead of waiting for the next GetConnection call.
                    var factory = new ConnectionFactory
                    {
                        Uri = new Uri(rabbitMqUrl),
                        AutomaticRecoveryEnabled = true
                    };

                    // A bad URI makes new Uri throw, and an unreachable broker makes
                    // CreateConnection throw; either way the exception reaches the caller and
                    // nothing is cached.
                    con = factory.CreateConnection();

                    if (con == null)
                    {
                        throw new Exception("MQ服务连接失败");
                    }

                    dicConnection.Add(rabbitMqUrl, con);

                    return con;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 发送Ibo推送数据到交换机中
        /// </summary>
        /// <param name="SendContent">发送数据包</param>
        /// 
        public static void DirectExchangeSendMsg(string SendContent, iboQueueEnum routingKey)
        {
            // Parsing and the enum name lookup run outside the try. Malformed JSON, a missing
            // funcName or data field, or an id with no IboMqFuncEnum member therefore throws to
            // the caller, and no dead-letter row is written.
            JObject json = JObject.Parse(SendContent);
            int funcID = -1;
            string funcIDStr = json["funcName"].ToString();
            // A non-numeric funcName makes TryParse set funcID to 0, so the log label becomes the
            // IboMqFuncEnum name for 0.
            int.TryParse(funcIDStr, out funcID);
            string funcName = Enum.GetName(typeof(IboMqFuncEnum), funcID).ToString();
            try
            {

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Method = "MQ推送数据",
                    Context = json["data"].ToString(),
                    Remake = funcName,
                    Suffix = "TrackLog"
                });

                var conn = GetConnection(connString);
                using (var channel = conn.CreateModel())
                {
                    var properties = channel.CreateBasicProperties();

                    var data = Encoding.UTF8.GetBytes(SendContent);
                    // Publishes to the fixed iboBusinessExchange without declaring it, so the
                    // exchange must already exist on the broker. The routing key is the enum
                    // member's name, e.g. IBOBusinessQueue.
                    channel.BasicPublish(exchange: "iboBusinessExchange",
                                        routingKey: routingKey.ToString(),
                                        basicProperties: properties,
                                        body: data);


                    LogMonitor.InsertTrackLog(new TrackLogInfo
                    {
                        Method = "MQ推送成功",
                        Context = json["data"].ToString(),
                        Remake = funcName,
                        Suffix = "TrackLog"
                    });
                }




            }
            catch (Exception ex)
            {


                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Method = "MQ推送异常",
                    Context = ex.Message,
                    Remake = funcName,
                    Suffix = "ErrorLog"
                });

                // 失败的数据保存到数据库
                IboMqHelper.Add_Sys_Dead_Letter_Message(new Sys_dead_letter_message
                {
                    Biz_key = CommonBLL.getMD5String(SendContent),
                    Exchange = iboExchangeEnum.iboBusinessExchange.ToString(),
                    Queue = iboQueueEnum.IBOBusinessQueue.ToString(),
                    Routing_key = iboQueueEnum.IBOBusinessQueue.ToString(),
                    Data = SendContent,
                    Retry_status = 1, // 失败发送标准为 1
                    Retry_num = 0, // 重试次数默认为0
                    Create_time = DateTime.Now
                });
            }



        }


        /// <summary>
        /// 增加ibo mq发送失败之后保存到数据库的操作
        /// </summary>
        /// <param name="msg"></param>
        public static void Add_Sys_Dead_Letter_Message(Sys_dead_letter_message msg)
        {
            // Count first, then add by Biz_key: a payload already stored is skipped, so the same
            // message failing again adds no second row.
            int bizCount = new BaseBLL().GetCount<Sys_dead_letter_message>(s => s.Biz_key == msg.Biz_key);
            if (bizCount == 0)
            {
                new BaseBLL().Add(msg);
            }
        }
    }
}
