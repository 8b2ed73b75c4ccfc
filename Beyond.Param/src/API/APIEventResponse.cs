/*
 * Serializable API reply with a success flag, a code and a message, plus the OrderAPI record it
 * concerns.
 */
using System;

namespace Beyond.Param.API
{
    [Serializable]
    public class APIEventResponse
    {
        public bool Success;
        public string Code;
        public string Message;

        private OrderAPI _order;
        public OrderAPI Order
        {
            get { return _order; }
            set { _order = value; }
        }


    }
}
