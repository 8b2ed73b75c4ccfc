/*
 * Holds one order master entity, one detail entity and one attribute entity together as a single
 * parameter. The class links none of them, and each stays null until assigned.
 */
using Beyond.Entity.DBEntity;

namespace Beyond.Param.Transport
{
    public class TransportOrderParamInfo
    {
        #region 成员
        /// <summary>
        /// 运单主表
        /// </summary>
        public TR_TransportOrderMst transportOrderMst { get; set; }
        /// <summary>
        /// 运单明细
        /// </summary>
        public TR_TransportOrderDtl transportOrderDtl { get; set; }
        /// <summary>
        /// 运转单特殊表
        /// </summary>
        public Tr_TransportOrderAttr transportOrderAttr { get; set; }
        #endregion

    }
}
