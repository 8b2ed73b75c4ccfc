/*
 * Holds a tracking-query reply: a response code and message as strings plus a list of
 * TransferTraceView1 entries, each kept in a backing field behind get/set properties.
 */
using System.Collections.Generic;
using Beyond.Entity.Transport;


namespace Beyond.Entity.TransportNew
{
   public class QueryTrackingResponse
    {   
        string responseCode;
        string message;
        /// <summary>
        /// Starts as null until assigned, because no empty list is created here.
        /// </summary>
        List<TransferTraceView1> transferTraceView;

        public string ResponseCode
        {
            get { return responseCode; }
            set { responseCode = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public List<TransferTraceView1> TransferTraceView
        {
            get { return transferTraceView; }
            set { transferTraceView = value; }
        }
    }
}
