/*
 * A plain holder for an order's id and code together with a message string. It has no mapping
 * attributes and does not derive from BaseEntity, and its setters only assign, with no trimming or
 * change notifications.
 */
namespace Beyond.Entity.DBEntity
{
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;


    public class ErrMsgParam
    {
        string _erromsglist;

        /// <summary>
        /// 返回的消息
        /// </summary>
        public string ErrMsgList
        {
            get { return _erromsglist; }
            set { _erromsglist = value; }
        }

        int _orderid;

        /// <summary>
        /// 订单ID
        /// </summary>
        public int OrderId
        {
            get { return _orderid; }
            set { _orderid = value; }
        }

        string _ordercode;

        /// <summary>
        /// 订单编码
        /// </summary>
        public string OrderCode
        {
            get { return _ordercode; }
            set { _ordercode = value; }
        }
    }
}
