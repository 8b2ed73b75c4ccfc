/*
 * Stores a status-change log entry after stamping CreateTime with the current time; BoolOut
 * reports whether the inherited Add affected at least one row.
 */
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System;
using MariaDbSqlClient;

namespace Beyond.Business.Log
{
    /// <summary>
    /// 韵达日志
    /// </summary>
    public class Log_YundaBLL : BaseBLL
    {
        /// <summary>
        /// 插入一条物件状态修改记录
        /// </summary>
        public RuesltParam Insert(Log_Yunda entity)
        {
            entity.CreateTime = DateTime.Now;

            return new RuesltParam() { BoolOut = this.Add(entity) > 0 };
        }
    }
}
