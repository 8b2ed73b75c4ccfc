/*
 * Gathers the records of one parcel transfer order into a single object. It holds two sets of
 * entities side by side. The Tst_ set has a master, a detail list, an order and a logistics
 * transfer record. The TR_/TrView_ set has a master, a full view, an item list, an order view and
 * a carried-item detail. It also holds the member's Mem_ records and the order log list. Each
 * property is an independent field-backed accessor that starts null, and the class never copies
 * data between the two sets.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 包裹转单申报明细
    /// </summary>
    public class TransportFromDetail
    {
        private Beyond.Entity.DBEntity.Tst_TransportFromMst _fromMst;
        /// <summary>
        /// 包裹转单主表
        /// </summary>
        public Beyond.Entity.DBEntity.Tst_TransportFromMst fromMst
        {
            get
            {
                return _fromMst;
            }
            set
            {
                _fromMst = value;
            }
        }

        /// <summary>
        /// Starts null like the other list properties, so readers must tell a missing list apart
        /// from an empty one.
        /// </summary>
        private List<Beyond.Entity.DBEntity.Tst_TransportFromDtl> _fromDtlList = null;
        /// <summary>
        /// 包裹转单明细，集合
        /// </summary>
        public List<Beyond.Entity.DBEntity.Tst_TransportFromDtl> fromDtlList
        {
            get
            {
                return _fromDtlList;
            }
            set
            {
                _fromDtlList = value;
            }
        }

        /// <summary>
        /// Holds one Tst_TransportOrder object, not a list.
        /// </summary>
        private Beyond.Entity.DBEntity.Tst_TransportOrder _fromOrder;
        /// <summary>
        /// 转单所有订单信息
        /// </summary>
        public Beyond.Entity.DBEntity.Tst_TransportOrder fromOrder
        {
            get
            {
                return _fromOrder;
            }
            set
            {
                _fromOrder = value;
            }
        }

        private Beyond.Entity.DBEntity.Mem_UserDtl _userDtl;
        /// <summary>
        /// 会员userDtl
        /// </summary>
        public Beyond.Entity.DBEntity.Mem_UserDtl userDtl
        {
            get
            {
                return _userDtl;
            }
            set
            {
                _userDtl = value;
            }
        }

        private Beyond.Entity.DBEntity.Mem_UserMst _userMst;
        /// <summary>
        /// 会员userMst
        /// </summary>
        public Beyond.Entity.DBEntity.Mem_UserMst userMst
        {
            get
            {
                return _userMst;
            }
            set
            {
                _userMst = value;
            }
        }

        /// <summary>
        /// Holds Log_OrderLog records. The class does not filter them by this transfer order, so
        /// readers get whatever list was assigned.
        /// </summary>
        private List<Beyond.Entity.DBEntity.Log_OrderLog> _logList = null;
        /// <summary>
        /// 转单日志
        /// </summary>
        public List<Beyond.Entity.DBEntity.Log_OrderLog> logList
        {
            get
            {
                return _logList;
            }
            set
            {
                _logList = value;
            }
        }
        
        private Beyond.Entity.DBEntity.Tst_LogisticsTransferMst _logistics = null;
        /// <summary>
        /// 转单信息
        /// </summary>
        public Beyond.Entity.DBEntity.Tst_LogisticsTransferMst logistics
        {
            get
            {
                return _logistics;
            }
            set
            {
                _logistics = value;
            }
        }

        /// <summary>
        /// trFromMst and fromMst are separate fields of different types, and setting one leaves the
        /// other unchanged.
        /// </summary>
        private TR_TransportFromMst _trFromMst;
        /// <summary>
        /// 转单主表
        /// </summary>
        public TR_TransportFromMst trFromMst
        {
            get { return _trFromMst; }
            set { _trFromMst = value; }
        }

        private TrView_TransportFromAll _trFromAll;
        /// <summary>
        /// 转单订单全部信息
        /// </summary>
        public TrView_TransportFromAll trFromAll
        {
            get { return _trFromAll; }
            set { _trFromAll = value; }
        }

        /// <summary>
        /// Item lines for the TR_ side, kept apart from fromDtlList, which holds
        /// Tst_TransportFromDtl records.
        /// </summary>
        private List<TR_TransportFromItem> _trFromItem;
        /// <summary>
        /// 转单明细
        /// </summary>
        public List<TR_TransportFromItem> trFromItem
        {
            get { return _trFromItem; }
            set { _trFromItem = value; }
        }

        /// <summary>
        /// Holds a TrView_TransportOrderAll view and is set independently of fromOrder.
        /// </summary>
        private TrView_TransportOrderAll _draneNorMst;
        /// <summary>
        /// 订单主表
        /// </summary>
        public TrView_TransportOrderAll draneNorMst
        {
            get { return _draneNorMst; }
            set { _draneNorMst = value; }
        }

        /// <summary>
        /// A single TR_TransportFromDtl record rather than a list, unlike fromDtlList.
        /// </summary>
        private TR_TransportFromDtl _trFromDtl;
        /// <summary>
        /// 转单夹带信息明细表
        /// </summary>
        public TR_TransportFromDtl trFromDtl
        {
            get
            {
                return _trFromDtl;
            }
            set
            {
                _trFromDtl = value;
            }
        }

    }
}
