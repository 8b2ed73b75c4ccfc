/*
 * Defines two request shapes for transport forms. TransportFromParam carries a
 * Tst_TransportFromMst header, a TR_TransportFromMst object and a string for detail removal.
 * TransportFromSaveParam carries one trade order header together with lists of its detail rows,
 * logistics history rows, and sender and receiver records. It also holds text fields for edit type
 * and event source and an int warehouse ID. All members pass straight through with no validation,
 * so every list stays null until assigned.
 */
using Beyond.Entity.DBEntity;
using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    public class TransportFromParam
    {
        /// <summary>
        /// 转运单头
        /// </summary>
        private Tst_TransportFromMst _transportFromMst;
        /// <summary>
        /// 删除
        /// </summary>
        private string _transportFromDtl;

        /// <summary>
        /// Held alongside the Tst_ header as an independent field, and nothing here keeps the two
        /// in step.
        /// </summary>
        private TR_TransportFromMst _trFromMst;

        /// <summary>
        /// 转运单头
        /// </summary>
        public Tst_TransportFromMst TransportFromMst { get => _transportFromMst; set => _transportFromMst = value; }

        /// <summary>
        /// 删除
        /// </summary>
        public string TransportFromDtl { get => _transportFromDtl; set => _transportFromDtl = value; }

        /// <summary>
        /// Exposed under the lowercase name trFromMst, so anything binding by property name must
        /// use that exact spelling.
        /// </summary>
        public TR_TransportFromMst trFromMst { get => _trFromMst; set => _trFromMst = value; }
    }
    /// <summary>
    /// The details, logistics history and user lists are independent of one another, and none is
    /// checked against the header here.
    /// </summary>
    public class TransportFromSaveParam
    {
        /// <summary>
        /// 编辑类型
        /// </summary>
        private string _eventType;
        /// <summary>
        /// 交易订单头表数据实体
        /// </summary>
        private TR_TBD_TradeOrderMst _tradeOrderMst;
        /// <summary>
        /// 交易订单明细表数据实体集
        /// </summary>
        private List<TR_TBD_TradeOrderDtl> _tradeOrderDtlList;
        /// <summary>
        /// 物流履历表数据实体集
        /// </summary>
        private List<TR_TBD_TradeOrderLogistic> _tradeOrderLogisticList;

        /// <summary>
        /// 寄件人信息表数据实体
        /// </summary>
        private List<Mem_UserMst> _userMstList;

        /// <summary>
        /// 收件人信息表数据实体
        /// </summary>
        private List<Mem_UserDtl> _userDtlList;
        /// <summary>
        /// 事件来源
        /// </summary>
        private string _eventSource;

        /// <summary>
        /// 仓库ID
        /// </summary>
        private int _foreignWarehouseID;

        /// <summary>
        /// 编辑类型
        /// </summary>
        public string EventType
        {
            // Free text, with no set of allowed values enforced by this class.
            get
            {
                return this._eventType;
            }
            set
            {
                this._eventType = value;
            }
        }


        /// <summary>
        /// 交易订单头表数据实体
        /// </summary>
        public TR_TBD_TradeOrderMst TradeOrderMst
        {
            get
            {
                return this._tradeOrderMst;
            }
            set
            {
                this._tradeOrderMst = value;
            }
        }


        /// <summary>
        /// 交易订单明细表数据实体集
        /// </summary>
        public List<TR_TBD_TradeOrderDtl> TradeOrderDtlList
        {
            // Returns the same list instance that was assigned, so changes made through it also
            // affect the caller's list.
            get
            {
                return this._tradeOrderDtlList;
            }
            set
            {
                this._tradeOrderDtlList = value;
            }
        }


        /// <summary>
        /// 物流履历表数据实体集
        /// </summary>
        public List<TR_TBD_TradeOrderLogistic> TradeOrderLogisticList
        {
            get
            {
                return this._tradeOrderLogisticList;
            }
            set
            {
                this._tradeOrderLogisticList = value;
            }
        }


        /// <summary>
        /// 寄件人信息表数据实体
        /// </summary>
        public List<Mem_UserMst> UserMstList
        {
            // Sender and receiver data use different types, Mem_UserMst and Mem_UserDtl, in
            // separate lists with no link between their entries here.
            get
            {
                return this._userMstList;
            }
            set
            {
                this._userMstList = value;
            }
        }


        /// <summary>
        /// 收件人信息表数据实体
        /// </summary>
        public List<Mem_UserDtl> UserDtlList
        {
            get
            {
                return this._userDtlList;
            }
            set
            {
                this._userDtlList = value;
            }
        }

        /// <summary>
        /// 事件来源
        /// </summary>
        public string EventSource
        {
            get
            {
                return _eventSource;
            }

            set
            {
                _eventSource = value;
            }
        }

        /// <summary>
        ///仓库ID
        /// </summary>
        public int ForeignWarehouseID
        {
            // An int that reads 0 when never assigned, the same value a caller gets by leaving it
            // out.
            get
            {
                return _foreignWarehouseID;
            }

            set
            {
                _foreignWarehouseID = value;
            }
        }
    }
}
