/*
 * Writes order log rows: it stamps the current time and StatusFlag 1 on the entity before Add and
 * reports in BoolOut whether a row was added.
 */
using System;


using Beyond.Entity.DBEntity;

namespace Beyond.Business.LogNew
{
    /// <summary>
    /// 订单日志表
    /// </summary>
    public class Log_TR_OrderLogBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        public Beyond.Param.Common.RuesltParam Insert(Log_OrderLog entity)
        {
            var result = new Beyond.Param.Common.RuesltParam();
            entity.CreateTime = DateTime.Now;
            entity.StatusFlag = 1;
            result.BoolOut =  Add(entity)>0;

            return result;
        }
    }
}
