/*
 * Wraps a System.Messaging queue so messages can be sent, received, peeked, listed, counted and
 * deleted. A constructor runs Init, which opens the queue at the given path or creates it, then
 * sets the XML formatter and default send properties that later calls depend on. Send, Receive and
 * DeleteMessage go through Execute, which adds a TransactionScope only when the queue is
 * transactional; Send and Receive then raise OnMSSended or OnMSReceived. RecevieAsy and
 * ReceivedAsyEvt form a receive loop that keeps calling BeginReceive while IsAsyContinue is true.
 * ReceiveList and GetMessageCount read by walking an enumerator, and each resets the queue's
 * shared read filter.
 */
namespace QUADARIO.EntityDto.MSMQ
{
    using System;
    using System.Collections.Generic;
    using System.Messaging;
    using System.Net;
    using System.Threading;
    using System.Transactions;
    using System.Xml;

    public class MsQueue
    {
        protected MessageQueue Queue;
        /// <summary>
        /// Backing delegate for OnMSReceived. Receive and ReceivedAsyEvt read it directly, and it
        /// is null while no handler is subscribed.
        /// </summary>
        private MsReceivedEventHandler OnMSReceivedEvt;
        protected TimeSpan Timeout;
        /// <summary>
        /// Backing delegate for OnMSSended. Both Send overloads invoke it only when it is not null.
        /// </summary>
        private MsSendedEventHandler OnMSSendedEvt;
        /// <summary>
        /// Init sets this to Automatic. Execute passes it to every action, whether the queue is
        /// transactional or not.
        /// </summary>
        public MessageQueueTransactionType TransactionType { get; set; }

        /// <summary>
        /// Read in the finally block of ReceivedAsyEvt: while it is true, each completed async
        /// receive starts the next one. It is also copied into the event args so handlers can see
        /// it.
        /// </summary>
        public bool IsAsyContinue { get; set; }

        //This event is raised when some MS has been received.
        public event MsReceivedEventHandler OnMSReceived
        {
            // Lock-free subscribe. The loop reads the current delegate, builds the combined one
            // and stores it with CompareExchange only if the field still holds what was read. If
            // another thread changed the field in between, the loop retries with the newer value,
            // so a concurrent subscription is not lost.
            add
            {
                MsReceivedEventHandler handler2;
                MsReceivedEventHandler onMSReceivedEvt = this.OnMSReceivedEvt;
                do
                {
                    handler2 = onMSReceivedEvt;
                    MsReceivedEventHandler handler3 = (MsReceivedEventHandler)Delegate.Combine(handler2, value);
                    onMSReceivedEvt = Interlocked.CompareExchange<MsReceivedEventHandler>(ref this.OnMSReceivedEvt, handler3, handler2);
                }
                while (onMSReceivedEvt != handler2);
            }
            // Same compare-and-swap loop, using Delegate.Remove. Removing a handler that was never
            // added leaves the list as it was.
            remove
            {
                MsReceivedEventHandler handler2;
                MsReceivedEventHandler onMSReceivedEvt = this.OnMSReceivedEvt;
                do
                {
                    handler2 = onMSReceivedEvt;
                    MsReceivedEventHandler handler3 = (MsReceivedEventHandler)Delegate.Remove(handler2, value);
                    onMSReceivedEvt = Interlocked.CompareExchange<MsReceivedEventHandler>(ref this.OnMSReceivedEvt, handler3, handler2);
                }
                while (onMSReceivedEvt != handler2);
            }
        }

        //This event is raised when some MS has been sended.
        public event MsSendedEventHandler OnMSSended
        {
            // Same compare-and-swap subscribe loop as OnMSReceived, applied to the send event.
            add
            {
                MsSendedEventHandler handler2;
                MsSendedEventHandler onMSSendedEvt = this.OnMSSendedEvt;
                do
                {
                    handler2 = onMSSendedEvt;
                    MsSendedEventHandler handler3 = (MsSendedEventHandler)Delegate.Combine(handler2, value);
                    onMSSendedEvt = Interlocked.CompareExchange<MsSendedEventHandler>(ref this.OnMSSendedEvt, handler3, handler2);
                }
                while (onMSSendedEvt != handler2);
            }
            remove
            {
                MsSendedEventHandler handler2;
                MsSendedEventHandler onMSSendedEvt = this.OnMSSendedEvt;
                do
                {
                    handler2 = onMSSendedEvt;
                    MsSendedEventHandler handler3 = (MsSendedEventHandler)Delegate.Remove(handler2, value);
                    onMSSendedEvt = Interlocked.CompareExchange<MsSendedEventHandler>(ref this.OnMSSendedEvt, handler3, handler2);
                }
                while (onMSSendedEvt != handler2);
            }
        }

        /// <summary>
        /// 构造函数，如不存在则创建消息队列
        /// </summary>
        /// <param name="queuePath">Eg:".\Private$\MyNewPrivateQueue"</param>
        public MsQueue(string queuePath, bool isAutoCreate = true)
        {
            // This overload always uses a 10-second timeout.
            this.Init(queuePath, 10, isAutoCreate);
        }

        /// <param name="queuePath">Eg:".\Private$\MyNewPrivateQueue"</param>
        /// <param name="timeoutSeconds">Eg:20</param>
        /// <param name="isAutoCreate">default 不存在则自动创建队列</param>
        public MsQueue(string queuePath, int timeoutSeconds, bool isAutoCreate = true)
        {
            this.Init(queuePath, timeoutSeconds, isAutoCreate);
        }

        /// <param name="queuePath">Eg:".\Private$\MyNewPrivateQueue"</param>
        /// <param name="isAutoCreate">default 不存在则自动创建队列</param>
        public void Init(string queuePath, int timeoutSeconds, bool isAutoCreate = true)
        {
            // If the path does not exist, the queue is either created or, when isAutoCreate is
            // false, an InvalidOperationException is thrown.
            if (MessageQueue.Exists(queuePath) == false)
            {
                if (isAutoCreate == false)
                    throw new InvalidOperationException(string.Format("Qeueue '{0}' does not exist", queuePath));

                // MessageQueue.Create(path) makes a non-transactional queue, so for a queue
                // created here Execute takes the branch without a TransactionScope.
                this.Queue = MessageQueue.Create(queuePath);
            }
            else
            {
                this.Queue = new MessageQueue(queuePath);
            }
            this.TransactionType = MessageQueueTransactionType.Automatic;
            // For example, timeoutSeconds 20 gives 00:00:20.
            this.Timeout = TimeSpan.FromSeconds(Convert.ToDouble(timeoutSeconds));
            this.Queue.Formatter = new XmlMessageFormatter();
            // Messages sent through this queue object carry no sender id, authentication,
            // encryption, acknowledgement or journal copy by default.
            this.Queue.DefaultPropertiesToSend.AttachSenderId = false;
            this.Queue.DefaultPropertiesToSend.UseAuthentication = false;
            this.Queue.DefaultPropertiesToSend.UseEncryption = false;
            this.Queue.DefaultPropertiesToSend.AcknowledgeType = AcknowledgeTypes.None;
            this.Queue.DefaultPropertiesToSend.UseJournalQueue = false;
        }

        public Message PeekById(string messageId)
        {
            // SetAll undoes the narrower filters that ReceiveList and GetMessageCount leave on the
            // shared queue, so the peeked message comes back with every property. A peek does not
            // remove the message.
            Queue.MessageReadPropertyFilter.SetAll();
            Queue.MessageReadPropertyFilter.SourceMachine = true;
            return Queue.PeekById(messageId);
        }

        public void Send(object body, string lable, bool useDeadLetterQueue = true)
        {
            // GetXmlBodyObject turns an XML string into an XmlDocument before serialization; any
            // other body is sent as passed.
            var msg = new Message(GetXmlBodyObject(body), new XmlMessageFormatter())
            {
                UseDeadLetterQueue = useDeadLetterQueue,
                Label = lable
            };

            Execute((queue, transactionType) => queue.Send(msg, transactionType));

            // This point is reached only if the send did not throw. Handlers get the original
            // body, not the converted XmlDocument.
            if (OnMSSendedEvt != null)
            {
                this.OnMSSendedEvt(this, new MsSendedEventArgs(body));
            }
        }

        /// <summary>
        /// useDeadLetterQueue enable死信队列 使消息超时等原因即是失败 也能重被取到
        /// </summary>
        public void Send(object body, bool useDeadLetterQueue = true)
        {
            var msg = new Message(GetXmlBodyObject(body), new XmlMessageFormatter())
            {
                UseDeadLetterQueue = useDeadLetterQueue
            };

            Execute((queue, transactionType) => queue.Send(msg, transactionType));

            if (OnMSSendedEvt != null)
            {
                this.OnMSSendedEvt(this, new MsSendedEventArgs(body));
            }
        }

        public void Receive()
        {
            Message msg = null;

            // The lambda writes msg through the closure. Receive() without a timeout blocks until
            // a message arrives.
            Execute((queue, transactionType) => msg = queue.Receive());

            if (OnMSReceivedEvt != null)
            {
                this.OnMSReceivedEvt(this, new MsReceiveEventArgs(msg));
            }
        }

        public IEnumerable<Message> ReceiveList(string labelFilter = null, bool includeBody = false, bool includeExtension = false)
        {
            // The filter limits each listed message to Id, Label and SentTime, with Body and
            // Extension only on request. It stays set on the queue until PeekById or
            // GetMessageCount changes it.
            Queue.MessageReadPropertyFilter.ClearAll();
            Queue.MessageReadPropertyFilter.Id = true;
            Queue.MessageReadPropertyFilter.Label = true;
            Queue.MessageReadPropertyFilter.SentTime = true;
            Queue.MessageReadPropertyFilter.Body = includeBody;
            Queue.MessageReadPropertyFilter.Extension = includeExtension;

            var list = new List<Message>();

            // On a queue that cannot be read, an empty list is returned.
            if (!Queue.CanRead)
            {
                return list;
            }

            // GetMessageEnumerator2 walks the messages without removing them.
            var messageEnumerator = Queue.GetMessageEnumerator2();

            try
            {
                while (messageEnumerator.MoveNext())
                {
                    Message msg = null;

                    try
                    {
                        // A message that fails to load is written to the console and skipped, and
                        // the walk goes on with the next one.
                        msg = messageEnumerator.Current;
                    }
                    catch (MessageQueueException ex)
                    {
                        Console.WriteLine(ex);
                        continue;
                    }

                    if (msg == null)
                        continue;

                    // With a null filter every message is kept; otherwise only messages whose
                    // label is exactly equal are kept (case-sensitive).
                    if (labelFilter == null || msg.Label == labelFilter)
                        list.Add(msg);
                }
            }
            finally
            {
                // The enumerator is closed even if MoveNext throws partway through.
                messageEnumerator.Close();
            }

            Queue.Close();
            return list;
        }

        public void PurgeMessages()
        {
            this.Queue.Purge();
        }
        public bool DeleteMessage(string messageId, out string errorMessage)
        {
            try
            {
                // ReceiveById takes the message with this id out of the queue. Any failure, such
                // as an id not in the queue, gives false plus the exception text; on success
                // errorMessage is null.
                Execute((queue, transactionType) => queue.ReceiveById(messageId, transactionType));
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }

            errorMessage = null;
            return true;
        }

        public void DeleteQueue(string queuePath)
        {
            MessageQueue.Delete(queuePath);
        }

        public int GetMessageCount()
        {
            // ClearAll means enumeration transfers no message properties, since only the number of
            // messages is needed.
            Queue.MessageReadPropertyFilter.ClearAll();

            var messageEnumerator = Queue.GetMessageEnumerator2();

            var count = 0;

            if (Queue.CanRead == false)
                return count;

            // Each MoveNext steps over one message, so an empty queue gives 0.
            while (messageEnumerator.MoveNext())
            {
                count++;
            }

            return count;
        }

        public void RecevieAsy()
        {
            // This subscribes ReceivedAsyEvt and starts a single asynchronous receive; the handler
            // decides whether another one follows.
            Queue.ReceiveCompleted += new ReceiveCompletedEventHandler(this.ReceivedAsyEvt);
            Queue.BeginReceive();
        }

        protected virtual void ReceivedAsyEvt(object source, ReceiveCompletedEventArgs asyncResult)
        {
            try
            {
                // A MessageQueueException from EndReceive or from the handlers is swallowed, so it
                // does not end the loop by itself.
                var message = Queue.EndReceive(asyncResult.AsyncResult);
                if (OnMSReceivedEvt != null)
                    OnMSReceivedEvt(this, new MsReceiveEventArgs(message, this.IsAsyContinue));
            }
            catch (MessageQueueException)
            {
            }
            finally
            {
                // This runs even after an exception. Setting IsAsyContinue to false stops the loop
                // once the current receive completes.
                if (this.IsAsyContinue)
                    Queue.BeginReceive();
            }
        }

        public void Execute(Action<MessageQueue, MessageQueueTransactionType> action)
        {
            if (Queue.Transactional)
            {
                // Complete is called only after the action returns. If the action throws, the
                // scope is disposed without Complete and the transaction rolls back.
                using (var scope = new TransactionScope())
                {
                    action(Queue, this.TransactionType);
                    scope.Complete();
                }
            }
            else
            {
                action(Queue, this.TransactionType);
            }
        }

        private static object GetXmlBodyObject(object bodyString)
        {
            object body;

            XmlDocument xmlDoc;

            // For example, "<a>1</a>" becomes an XmlDocument, while "hello" and any non-string
            // object are returned unchanged.
            if (bodyString is string && TryLoadXmlDocument((string)bodyString, out xmlDoc))
            {
                body = xmlDoc;
            }
            else
            {
                body = bodyString;
            }

            return body;
        }

        private static bool TryLoadXmlDocument(string bodyString, out XmlDocument bodyXmlDocument)
        {
            try
            {
                bodyXmlDocument = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the string.
                bodyXmlDocument.XmlResolver = null;
                bodyXmlDocument.LoadXml(bodyString);
                return true;
            }
            catch (Exception)
            {
                // Any parse failure gives false and a null document, so the caller falls back to
                // sending the string itself.
                bodyXmlDocument = null;
                return false;
            }
        }

        public static string GetQueuePrivateQueue(string computerName, string queueName)
        {
            // A null or empty queue name throws. A null or empty computer name falls back to the
            // local host name, so ("", "orders") on host HOST1 gives HOST1\private$\orders.
            if (string.IsNullOrEmpty(queueName))
                throw new ArgumentNullException("queueName");

            if (string.IsNullOrEmpty(computerName))
                computerName = Dns.GetHostName();

            return string.Format(@"{0}\private$\{1}", computerName, queueName);
        }

        public static string GetComputerToQueue(string computerName, string queueName)
        {
            if (string.IsNullOrEmpty(queueName))
                throw new ArgumentNullException("queueName");

            if (string.IsNullOrEmpty(computerName))
                computerName = Dns.GetHostName();

            // Unlike GetQueuePrivateQueue, no private$ segment is added: ("srv", "q") gives srv\q.
            return string.Format(@"{0}\{1}", computerName, queueName);
        }
    }

    public class MsReceiveEventArgs
    {
        private Message msg;
        private bool isAsyContinue;

        public Message Msg
        {
            get { return this.msg; }
            private set { this.msg = value; }
        }
        public bool IsAsyContinue
        {
            get { return this.isAsyContinue; }
            private set { this.isAsyContinue = value; }
        }

        /// <summary>
        /// Used by the synchronous Receive, so IsAsyContinue is false there.
        /// </summary>
        public MsReceiveEventArgs(Message message)
        {
            this.Msg = message;
            this.IsAsyContinue = false;
        }
        /// <summary>
        /// Used by the async path, which passes the loop flag as it stood when the receive
        /// completed.
        /// </summary>
        public MsReceiveEventArgs(Message message, bool isAsyContinue)
        {
            this.Msg = message;
            this.IsAsyContinue = isAsyContinue;
        }

    }

    public class MsSendedEventArgs
    {
        private object msgContent;
        public object MsgContent
        {
            get { return this.msgContent; }
            private set { this.msgContent = value; }
        }

        /// <summary>
        /// Holds the body exactly as passed to Send, before any XML conversion.
        /// </summary>
        public MsSendedEventArgs(object msgContent)
        {
            this.MsgContent = msgContent;
        }
    }
}
