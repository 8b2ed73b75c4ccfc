/*
 * Gathers the optional inputs of a transport order query as plain get/set properties. Every
 * property is nullable or a string, so an unset field reads as null, which lets a caller leave out
 * any criterion rather than having it read as zero. The class holds values only and does no
 * checking.
 */
using System;
using System.Data.Common;

namespace Beyond.Entity.Api
{
    ///<summary>
    /// 查询运单参数
    ///</summary>
    public class TransportOrderParm
    {

        /// <summary>
        /// 装单ID
        /// </summary>
        private Nullable<Int64> _transportformID;

        /// <summary>
        /// Uses Int64 for the form and order IDs, while CarryPort and LogisticsTransferMstID below
        /// are 32-bit ints.
        /// </summary>
        public Nullable<Int64> TransportFormID { get => _transportformID; set => _transportformID = value; }

        /// <summary>
        /// 运单ID
        /// </summary>
        private Nullable<Int64> _transportOrderID;

        public Nullable<Int64> TransportOrderID { get => _transportOrderID; set => _transportOrderID = value; }

        /// <summary>
        /// 操作单号
        /// </summary>
        private string _orderNo;

        public string OrderNo { get => _orderNo; set => _orderNo = value; }

        /// <summary>
        /// 运单号
        /// </summary>
        private string _transportOrderCode;

        public string TransportOrderCode { get => _transportOrderCode; set => _transportOrderCode = value; }

        /// <summary>
        /// 外柜标识（0、2、1）
        /// </summary>
        private Nullable<Int16> _payFlag;

        /// <summary>
        /// Int16 keeps the flag compact; any value in its range is accepted, since nothing here
        /// checks it against the listed codes.
        /// </summary>
        public Nullable<Int16> PayFlag { get => _payFlag; set => _payFlag = value; }

        /// <summary>
        /// 网点名称
        /// </summary>
        private Nullable<int> _carryPort;

        /// <summary>
        /// Typed as a nullable int, so it carries a number rather than text.
        /// </summary>
        public Nullable<int> CarryPort { get => _carryPort; set => _carryPort = value; }

        /// <summary>
        /// 状态标识
        /// </summary>
        private Nullable<Int16> _statusFlag;

        /// <summary>
        /// StatusFlag and ReturnFlag are nullable Int16, so null and 0 are different values.
        /// </summary>
        public Nullable<Int16> StatusFlag { get => _statusFlag; set => _statusFlag = value; }

        /// <summary>
        /// 是否退件标识
        /// </summary>
        private Nullable<Int16> _returnFlag;

        public Nullable<Int16> ReturnFlag { get => _returnFlag; set => _returnFlag = value; }

        /// <summary>
        /// 清单ID
        /// </summary>
        private Nullable<int> _logisticsTransferMstID;

        public Nullable<int> LogisticsTransferMstID { get => _logisticsTransferMstID; set => _logisticsTransferMstID = value; }
    }
}
