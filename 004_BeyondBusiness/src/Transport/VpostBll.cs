namespace Beyond.Business.Transport
{
    using Beyond.Entity.TransportNew;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System;
    
    public class VpostBll: BaseBLL
    {

        /// <summary>
        /// 关闭袋牌
        /// </summary>
        /// <param name="bagCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool CloseBagCode(string bagCode,int userId)
        {
            // Only the three fields set here are written; every row with this bag code gets
            // StatusFlag 2.
            return Edit(new Tr_VpostLogisticsTransferDtl()
            {
                CompleteTime = DateTime.Now,
                CompleteUser = userId,
                StatusFlag = 2

            }, new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == bagCode)) > 0;
        }

        /// <summary>
        /// 完结批次
        /// </summary>
        /// <param name="batchCode">批次</param>
        /// <returns></returns>
        public bool ComplateBatchCode(string batchCode)
        {
            // Every master row with this batch code gets StatusFlag 3 and an out time of now.
            return Edit(new Tr_VpostLogisticsTransferMst()
            {
                 WarehouseOutTime = DateTime.Now,
                 StatusFlag = 3
            }, new WhereClip<Tr_VpostLogisticsTransferMst>(w => w.LogisticsTransferMstCode == batchCode)) > 0;
        }

        /// <summary>
        /// 袋牌是否存在
        /// </summary>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool IsExistBagCode(string bagCode)
        {
            // Only rows with StatusFlag above zero count, so a row whose flag is zero or less is
            // treated as absent.
            return GetCount(new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == bagCode && w.StatusFlag > 0)) > 0;
        }
    }
}
