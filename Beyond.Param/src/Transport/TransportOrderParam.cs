using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// Result holder for order and booking lists; each list stays null until a caller assigns it.
    /// </summary>
    public class TransportOrderParam
    {
        #region 成员
        /// <summary>
        /// 订单查询
        /// </summary>
        public ConditionResult<Tst_TransportFromView> OrderList { get; set; }
        /// <summary>
        /// 预约单列表
        /// </summary>
        public List<Tst_TransportFromMst> FromList { get; set; }
        /// <summary>
        /// 转运单列表
        /// </summary>
        public List<Tst_TransportOrder> Orders { get; set; }

        /// <summary>
        /// 预约列表
        /// </summary>
        public List<TrView_TransportFromAll> trAllFromList { get; set; }
        /// <summary>
        /// 运单列表
        /// </summary>
        public List<TrView_TransportOrderAll> trAllOrderList { get; set; }
        /// <summary>
        /// 订单查询
        /// </summary>
        public ConditionResult<TrView_TransportFromView> draneNorList { get; set; }
        /// <summary>
        /// 预约单列表
        /// </summary>
        public List<TR_TransportFromMst> trFromMstList { get; set; }
        /// <summary>
        /// 转运单列表
        /// </summary>
        public List<TR_TransportOrderMst> draneNorMstList { get; set; }
        /// <summary>
        /// 大于0时只取ID为intTOrderTSRules的那条出库记录
        /// </summary>
        public int cSWInstute { get; set; }
        /// <summary>
        /// 出库记录ID
        /// </summary>
        public int intTOrderTSRules { get; set; }
        /// <summary>
        /// 交货单号取号的目的地ID
        /// </summary>
        public int cTransporttoid { get; set; }
        /// <summary>
        /// 交货单号
        /// </summary>
        public string strDeliveryCode { get; set; }
        #endregion
    }
}
