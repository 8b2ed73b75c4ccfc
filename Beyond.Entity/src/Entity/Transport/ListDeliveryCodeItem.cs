/*
 * Carries one request to give a list of order entries a new delivery code and delivery company,
 * along with the ID of the user making the change. Each property only reads and writes its own
 * backing field.
 */
using System.Collections.Generic;

namespace Beyond.Entity.Transport
{
    public class ListDeliveryCodeItem
    {
        /// <summary>
        /// Not initialized here, so ListItem stays null until a caller assigns it, and code that
        /// loops over it must check for null first.
        /// </summary>
        List<string> _ListItem;
        /// <summary>
        /// 订单list列表
        /// </summary>
        public List<string> ListItem
        {
            get { return _ListItem; }
            set { _ListItem = value; }
        }

        string _NewDeliveryCode;
        /// <summary>
        /// 新运单号
        /// </summary>
        public string NewDeliveryCode
        {
            get { return _NewDeliveryCode; }
            set { _NewDeliveryCode = value; }
        }

        string _NewDeliveryCompanyID;
        /// <summary>
        /// 新快递公司ID
        /// </summary>
        public string NewDeliveryCompanyID
        {
            get { return _NewDeliveryCompanyID; }
            set { _NewDeliveryCompanyID = value; }
        }

        int _OpUserID;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public int OpUserID
        {
            get { return _OpUserID; }
            set { _OpUserID = value; }
        }
    }
}
