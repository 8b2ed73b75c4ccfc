/*
 * Decides whether a user may use the ordinary rush service on credit. Each overload runs a stored
 * procedure with the service code RushEarnestMoney and compares the service amount with the debt
 * it returns. The first overload needs the service amount to stay strictly above the debt. The
 * second passes a transport order code to a different procedure and also accepts an equal amount.
 * A missing or non-positive user ID returns false without a query.
 */
using Beyond.Business.Dapper;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MariaDbSqlClient;

namespace Beyond.Business.API
{
    public class TR_OrderRushDebtBLL : TRBaseBLL
    {
        #region 加急(普通)欠款逻辑优化
        #region 超过借支金额则不能加急普通
        /// <summary>
        /// 判断是否开通了加急服务 并且可用
        /// </summary>
        /// <param name="sUserId"></param>
        /// <returns></returns>
        public bool IsOpenRushAndCanUse( int? sUserId)
        {

            #region 判断是否开了加急服务并且可以使用
            if (sUserId == null || sUserId < 1)
            {
                return false;
            }

            //查询普通加急配置
            string sql = "EXEC sp_GetUserRushDebt @UserId,@ServiceCode";
            // When the procedure returns no row, an empty UserRushDebt is used, so the check runs
            // instead of throwing.
            UserRushDebt userRushDebt = DbHelper.Get<UserRushDebt>(sql, new { UserId = sUserId.Value, ServiceCode = "RushEarnestMoney" }) ?? new UserRushDebt();
            // All three conditions must hold. With ServiceAmount 500 and DebtAmount 500, the
            // result is false, because the debt must be strictly lower.
            bool tOpenAndUserServiceEarnestMoney =
                userRushDebt.StatusFlag == 1
                && userRushDebt.ServiceAmount > 0
                && userRushDebt.ServiceAmount > userRushDebt.DebtAmount;
            return tOpenAndUserServiceEarnestMoney;
            #endregion
        }
        #endregion

        #region 只有欠款额度小于等于服务金额时才可以加急欠款普通
        /// <summary>
        /// 判断是否开通了加急服务 并且可用
        /// </summary>
        /// <param name="sUserId"></param>
        /// <param name="sTransportOrderCode"></param>
        /// <returns></returns>
        public bool IsOpenRushAndCanUse(int? sUserId, string sTransportOrderCode)
        {

            #region 判断是否开了加急服务并且可以使用
            if (sUserId == null || sUserId < 1)
            {
                return false;
            }
            //查询普通加急配置
            var p = new { UserId = sUserId.Value, ServiceCode = "RushEarnestMoney", TransportOrderCode = sTransportOrderCode };
            string sql = "EXEC sp_GetUserRushDebt2 @UserId,@ServiceCode,@TransportOrderCode";
            // The transport order code goes to sp_GetUserRushDebt2, so the debt it returns can
            // depend on that order.
            UserRushDebt userRushDebt = DbHelper.Get<UserRushDebt>(sql, p) ?? new UserRushDebt();
            // Unlike the first overload, equality passes here: ServiceAmount 500 with DebtAmount
            // 500 gives true.
            bool tOpenAndUserServiceEarnestMoney =
                userRushDebt.StatusFlag == 1
                && userRushDebt.ServiceAmount > 0
                && userRushDebt.ServiceAmount >= userRushDebt.DebtAmount;
            return tOpenAndUserServiceEarnestMoney;
            #endregion
        }
        #endregion

        #endregion
    }
}
