/*
 * Reports whether an order counts as paid by counting matching Fin_OrderPayNew rows through
 * BaseBLL's GetCount.
 */
using Lorlaria.Business;
using Lorlaria.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using System.Data.Common;

namespace Lorlaria.Business.Finance
{
    public class Fin_OrderPayNewBLL : BaseBLL
    {
        /// <summary>
        /// 订单是否已支付：Fin_OrderPayNew 中该订单号有未删除的已支付(PayFlag=2)账单
        /// </summary>
        /// <param name="orderCode">订单号</param>
        /// <returns></returns>
        public bool GetPayStatus(string orderCode)
        {
            if (string.IsNullOrEmpty(orderCode)) return false;
            // Paid means a successful PayFlag and DeleteUser of 0; a null or empty order code
            // returns false above.
            return GetCount<Beyond.Entity.DBEntity.Fin_OrderPayNew>(a => a.OrderCode == orderCode && a.PayFlag == (int)Beyond.Param.Enum.EnumPayFlag.Success && a.DeleteUser == 0) > 0;
        }
    }
}
