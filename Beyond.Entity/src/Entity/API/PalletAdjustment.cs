/*
 * Bundles the lists that a pallet adjustment works with: transport orders, logistics transfer
 * headers and details, transport froms and express views. It also holds a bag name and a
 * FlagStatus mode.
 */
using System.Collections.Generic;

namespace Beyond.Entity.Api
{
    public class PalletAdjustment
    {
        public List<DBEntity.TR_TransportOrderMst> draneNorMstList { get; set; }
        public List<DBEntity.Tst_LogisticsTransferMst> logistcsTransferMstList { get; set; }
        public List<DBEntity.Tst_LogisticsTransferDtl> logistcsTransferDelList { get; set; }
        public List<DBEntity.TR_TransportFromMst> tranList { get; set; }
        public List<Beyond.Entity.ViewEntity.TransportNew.TrView_TranExressOrderFrom> expressList { get; set; }
        public string BagName { get; set; }

        /// <summary>
        /// Unlike the other lists, this field starts as an empty list, so it is non-null on a new
        /// instance.
        /// </summary>
        public List<int> tr_OrderMstCount = new List<int>();
        
        /// <summary>
        /// 1 一起完成、2 生成巴士袋  3清除巴士袋
        /// </summary>
        public int FlagStatus { get; set; }
    }
}
