/*
 * Saves order log entries, filling in some fields before the insert.
 */
using System;
using System.Web;

using Hqew.DMSFrame.Entity.ExpressionClips;

using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Log
{
    /// <summary>
    /// Log_OrderLogBLL
    /// </summary>
    public class Log_OrderLogBLL : Hqew.DMSFrame.BLL.BaseBLL
    {

        #region Add

        /// <summary>
        /// 添加一个订单日志
        /// </summary>
        /// <param name="entity">订单操作日志</param>
        /// <returns>操作结果</returns>
        public RuesltParam Insert(Log_OrderLog entity)
        {
            var result = new RuesltParam();
            // A CreateTime supplied by the caller is kept; only a missing one gets the current
            // time.
            if (!entity.CreateTime.HasValue)
                entity.CreateTime = DateTime.Now;
            // StatusFlag is always set to 1, replacing whatever the caller set.
            entity.StatusFlag = (short)1;
            // BoolOut is true only when Add returns a positive count.
            result.BoolOut = this.Add(entity) > 0 ? true : false;
            return result;
        }

        #endregion

    }
}
