/*
 * Records a login by stamping the entry with the current time and StatusFlag 1 and then storing it
 * through the inherited Add; BoolOut is true when at least one row was added.
 */
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using System;
using MariaDbSqlClient;

namespace Beyond.Business.Log
{
    /// <summary>
    /// 登录日志
    /// </summary>
    public class Log_UserLogBLL : BaseBLL
    {
        /// <summary>
        /// 登录成功，增加一条登录记录
        /// </summary>
        public RuesltParam Insert(Log_UserLog entity)
        {
            RuesltParam result = new RuesltParam();

            entity.CreateTime = DateTime.Now;
            entity.StatusFlag = 1;

            result.BoolOut = this.Add(entity) > 0;

            return result;
        }
    }
}
