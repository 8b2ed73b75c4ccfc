/*
 * Bundles what one transfer-order API call carries: an apiKey string, one TR_TransportFromMst
 * master record, one TR_TransportFromDtl Excel-detail record and an array of TR_TransportFromItem
 * items. Every property is a plain field-backed getter and setter with no checks. Each one starts
 * null, and null or empty values pass straight through.
 */
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Business.Transport
{
    public class TransportBusinessEntityAPI
    {
        private string _apikey;
        /// <summary>
        /// 授权码
        /// </summary>
        public string apiKey
        {
            get { return _apikey; }
            set { _apikey = value; }
        }
      
        private TR_TransportFromMst _fromInfo;
        /// <summary>
        /// 转单主表信息
        /// </summary>
        public TR_TransportFromMst FromInfo
        {
            get { return _fromInfo; }
            set { _fromInfo = value; }
        }

        private TR_TransportFromDtl _fromEXlInfo;
        /// <summary>
        /// Excel转单明细
        /// </summary>
        public TR_TransportFromDtl FromEXlInfo
        {
            get { return _fromEXlInfo; }
            set { _fromEXlInfo = value; }
        }

        private TR_TransportFromItem[] _fromItem;
        /// <summary>
        /// 转单明细信息
        /// </summary>
        public TR_TransportFromItem[] FromItem
        {
            get { return _fromItem; }
            set { _fromItem = value; }
        }

    }
}
