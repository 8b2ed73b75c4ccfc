/*
 * Plain request classes for an order payload. Both orders and order hold order numbers, weight,
 * size, value amounts, a sender, a receiver, a list of Item lines and free-text fields. sender and
 * receiver both inherit the contact fields of YunDaModel and each add company and branch. The two
 * order classes differ: orders also has order_type and leaves sender and receiver null, while
 * order creates empty ones up front.
 */
using System.Collections.Generic;
using System.Web;

namespace Beyond.Business.CommonWaybillContinuous
{
    /// <summary>
    /// Items starts as an empty list, so lines can be added straight away. sender and receiver,
    /// however, must be assigned before their fields are set.
    /// </summary>
    public class orders
    {
        public string order_serial_no { get; set; }
        public string khddh { get; set; }
        public string nbckh { get; set; }
        public string order_type { get; set; }
        /// <summary>
        /// The numeric amounts are decimals and stay 0 when unset.
        /// </summary>
        public decimal weight { get; set; }
        public string size { get; set; }
        public decimal value { get; set; }
        public decimal collection_value { get; set; }
        public decimal special { get; set; }
        public sender sender { get; set; }
        public receiver receiver { get; set; }
        private List<Item> _Items = new List<Item>();
        public List<Item> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        public string remark { get; set; }
        public string cus_area1 { get; set; }
        public string cus_area2 { get; set; }
        public string callback_id { get; set; }
        public string wave_no{ get; set; }                           
    }
    /// <summary>
    /// Contact fields shared by sender and receiver, with phone and mobile kept as separate values.
    /// </summary>
    public class YunDaModel
    {
        public string name { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string city { get; set; }
        public string postcode { get; set; }
    }
    public class sender:YunDaModel
    {
        public string company { get; set; }
        public string branch { get; set; }
    }
    public class receiver : YunDaModel    
    {
        public string company { get; set; }
        public string branch { get; set; }
    }
    /// <summary>
    /// One goods line holding a name, an integer count and a remark; number stays 0 when unset.
    /// </summary>
    public class Item
    {
        public string name { get; set; }
        public int number { get; set; }
        public string remark { get; set; }
    }
    /// <summary>
    /// Has the same fields as orders except order_type.
    /// </summary>
    public class order
    {
        public string order_serial_no { get; set; }
        public string khddh { get; set; }
        public string nbckh { get; set; }
        /// <summary>
        /// The sender and receiver are created with the object, so code can write order.sender.name
        /// without first creating the sender.
        /// </summary>
        private sender _sender = new sender();
        private receiver _receiver = new receiver();
        public sender sender
        {
            get
            {
                return _sender;
            }
            set
            {
                _sender = value;
            }
        }
        public receiver receiver
        {
            get
            {
                return _receiver;
            }
            set
            {
                _receiver = value;
            }
        }
        public decimal weight { get; set; }
        public string size { get; set; }
        public decimal value { get; set; }
        public decimal collection_value { get; set; }
        public decimal special { get; set; }
        private List<Item> _Items = new List<Item>();
        public List<Item> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        public string remark { get; set; }
        public string cus_area1 { get; set; }
        public string cus_area2 { get; set; }
        public string callback_id { get; set; }
        public string wave_no { get; set; }        
    }
}
