/*
 * Publishes messages to RabbitMQ direct exchanges, declaring the exchange, a queue and their
 * binding on every send so the route exists before the message goes out. Connections are cached
 * per broker URL in a static dictionary under one lock. Both send methods use the RabbitMQURI
 * setting unless a URL is passed, get a connection from getConnection, and publish on a channel
 * disposed after each message. The queue name doubles as the routing key. DirectExchangeSendMsg
 * can add content-type headers, and DirectExchangeSendMsg4 sends without them.
 */
using Hqew.DMSFrame.BLL;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 转运MQ消息处理类。
    /// </summary>
     
    public class MQHelper : BaseBLL
    {
        /// <summary>
        /// Broker URL mapped to its connection; it is only touched inside the lock on _loack.
        /// </summary>
        private static Dictionary<string, IConnection> dicConnection = new Dictionary<string, IConnection>();

        /// <summary>
        /// 默认连接
        /// </summary>
        private static readonly string connString = ConfigurationManager.AppSettings["RabbitMQURI"];

        private static readonly object _loack = new object();
        /// <summary>
        /// 私有化构造
        /// </summary>
        private MQHelper()
        {
            // Closes each cached connection that is still open and disposes every non-null one;
            // the dictionary entries themselves are left in place.
            if (dicConnection != null && dicConnection.Count > 0)
            {
                foreach (var item in dicConnection)
                {
                    if (item.Value != null)
                    {
                        if (item.Value.IsOpen)
                        {
                            item.Value.Close();
                        }
                        item.Value.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 1.获取链接
        /// </summary>
        /// <returns></returns>
        private static IConnection getConnection(string rabbitMqUrl)
        {
            try
            {
                IConnection con = null;
                lock (_loack)
                {
                    // Reuses an open cached connection; a closed one is disposed and removed
                    // before a replacement is created and stored under the same URL.
                    if (dicConnection.Keys.Contains(rabbitMqUrl))
                    {
                        con = dicConnection[rabbitMqUrl];

                        if (con != null)
                        {
                            if (con.IsOpen)
                            {
                                return con;
                            }
                            else
                            {
                                con.Dispose();
                                con = null;

                                dicConnection.Remove(rabbitMqUrl);
                            }
                        }
                    }

                    var factory = new ConnectionFactory()
                    {
                        Uri = new Uri(rabbitMqUrl)
                    };

                    // A bad URI or an unreachable broker throws here, and the exception propagates
                    // to the caller; nothing is added to the cache.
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
        /// 3.发送订单信息到交换机中
        /// 第四个参数为了兼容车队转单功能所做修改，原MQ中URI在app配置中为统一配置项，新添加车队转单功能需求将URI作为数据库参数配置，
        /// 以便后续扩展其他trs系统功能直接将数据配置在数据库即可。
        /// </summary>
        /// 
        /// <param name="SendContent">发送数据包</param>
        /// <param name="QueueName">队列名称</param>
        /// <param name="ExchangeName">交换机名称</param>
        public static void DirectExchangeSendMsg4(string ExchangeName, string QueueName, string SendContent, string rabbitMqUrl = "")
        {
            // Null or empty content is rejected before any connection is opened.
            if (string.IsNullOrEmpty(SendContent))
            {
                throw new Exception("需要发送MQ内容为空");
            }

            // An empty rabbitMqUrl falls back to the RabbitMQURI app setting, e.g. passing ""
            // sends to the default broker.
            var uri = connString;

            if (!string.IsNullOrEmpty(rabbitMqUrl))
            {
                uri = rabbitMqUrl;
            }

            try
            {
                var conn = getConnection(uri);

                using (var channel = conn.CreateModel())
                {
                    // Redeclaring is harmless when the existing exchange and queue have the same
                    // settings. The exchange is durable and direct; the queue is durable,
                    // non-exclusive and not auto-deleted. If a same-named entity exists with
                    // different settings, the broker refuses the declaration and the send throws.
                    channel.ExchangeDeclare(exchange: ExchangeName, type: "direct", durable: true, autoDelete: false,
                        arguments: null);

                    channel.QueueDeclare(QueueName, true, false, false, arguments: null);
                    // The queue is bound with its own name as the key, so a message published
                    // below with routing key QueueName reaches QueueName.
                    channel.QueueBind(QueueName, ExchangeName, QueueName);

                    var properties = channel.CreateBasicProperties();

                    var data = Encoding.UTF8.GetBytes(SendContent);
                    channel.BasicPublish(ExchangeName, routingKey: QueueName, basicProperties: properties, body: data);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 4.发送订单信息到交换机中
        /// 第四个参数为了兼容车队转单功能所做修改，原MQ中URI在app配置中为统一配置项，新添加车队转单功能需求将URI作为数据库参数配置，
        /// 以便后续扩展其他trs系统功能直接将数据配置在数据库即可。
        /// </summary>
        /// 
        /// <param name="SendContent">发送数据包</param>
        /// <param name="QueueName">队列名称</param>
        /// <param name="ExchangeName">交换机名称</param>
        public static void DirectExchangeSendMsg(string ExchangeName, string QueueName, string SendContent, string rabbitMqUrl = "", string contentType = "")
        {
            if (string.IsNullOrEmpty(SendContent))
            {
                throw new Exception("需要发送MQ内容为空");
            }

            var uri = connString;

            if (!string.IsNullOrEmpty(rabbitMqUrl))
            {
                uri = rabbitMqUrl;
            }

            try
            {
                var conn = getConnection(uri);

                using (var channel = conn.CreateModel())
                {
                    channel.ExchangeDeclare(exchange: ExchangeName, type: "direct", durable: true, autoDelete: false, arguments: null);

                    // Same durable, non-exclusive, non-auto-delete queue and same-name binding as
                    // in DirectExchangeSendMsg4.
                    channel.QueueDeclare(QueueName, true, false, false, arguments: null);
                    channel.QueueBind(QueueName, ExchangeName, QueueName);

                    var properties = channel.CreateBasicProperties();

                    // Content-type and UTF-8 encoding headers are set only when contentType is
                    // given; otherwise the properties stay empty.
                    if (!string.IsNullOrEmpty(contentType))
                    {
                        properties.ContentEncoding = "UTF-8";
                        properties.ContentType = contentType;
                    }


                    // Body bytes are UTF-8 whether or not a contentType is given, matching the
                    // ContentEncoding header when one is set.
                    var data = Encoding.UTF8.GetBytes(SendContent);
                    channel.BasicPublish(ExchangeName, routingKey: QueueName, basicProperties: properties, body: data);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
