/*
 * Gathers in one object what a shipment check needs: the shipment master row, its item rows,
 * product info, issue records, one shipment detail row and a check status. The class only stores
 * these values. Nothing here joins items to products or issues, so the caller must load them for
 * the same shipment.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 验收发货计数审核用对象
    /// </summary>
    public class TransportInfoForCheck
    {
        TR_TransportFromMst _TransportMst;

        List<TR_TransportFromItem> _trFromItem;

        List<Sys_ProductInfo> _productInfo;

        List<Tst_Issue> _issues;

        TR_TransportFromDtl _TransportFromDtl;
        /// <summary>
        /// 总发货单
        /// </summary>
        public TR_TransportFromMst TransportMst
        {
            get { return _TransportMst; }
            set { _TransportMst = value; }
        }
        /// <summary>
        /// 货物明细
        /// </summary>
        public List<TR_TransportFromItem> trFromItem
        {
            get { return _trFromItem; }
            set { _trFromItem = value; }
        }
        /// <summary>
        /// 产品信息
        /// </summary>
        public List<Sys_ProductInfo> productInfo
        {
            get { return _productInfo; }
            set { _productInfo = value; }
        }
        /// <summary>
        /// 问题件信息
        /// </summary>
        public List<Tst_Issue> Issues
        {
            get { return _issues; }
            set { _issues = value; }
        }
        /// <summary>
        /// 发货明细
        /// </summary>
        public TR_TransportFromDtl TransportFromDtl
        {
            get { return _TransportFromDtl; }
            set { _TransportFromDtl = value; }
        }

        /// <summary>
        /// Defaults to zero, which its note treats as not passed. An instance therefore reads as
        /// failed until it is explicitly set to 1.
        /// </summary>
        int _CheckStatus;
        /// <summary>
        /// 审核状态(1:通过，0：未通过)
        /// </summary>
        public int CheckStatus
        {
            get { return _CheckStatus; }
            set { _CheckStatus = value; }
        }
    }
}
