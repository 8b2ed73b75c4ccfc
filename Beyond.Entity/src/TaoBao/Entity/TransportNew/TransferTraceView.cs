/*
 * Holds a transfer trace response: the trace entries in data, a result code, and the logistics
 * company's address and name.
 */
using Beyond.TaoBao.Entity.TransportNew;
using System.Collections.Generic;

namespace Beyond.TaoBao.Entity.TransportNew
{
    public class TransferTraceView
    {
        List<TransferTraceAPIData> _Data;
        public List<TransferTraceAPIData> data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        /// <summary>
        /// A string, so a success check must compare it with "0" as text. An unset field is null
        /// and also fails that check.
        /// </summary>
        string _code;
        /// <summary>
        /// 错误码，成功时返回0
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        string _address;
        /// <summary>
        /// 快递公司地址
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        string _logisticsCompany;
        /// <summary>
        /// 快递公司名称
        /// </summary>
        public string logisticsCompany
        {
            get { return _logisticsCompany; }
            set { _logisticsCompany = value; }
        }
    }
}
