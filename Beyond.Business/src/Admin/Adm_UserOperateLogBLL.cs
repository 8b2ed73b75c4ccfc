/*
 * Stamps each user operation log entry with the current time and stores it, through one lazily
 * created shared instance.
 */
using System;
using System.Linq.Expressions;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 用户操作日志BLL
    /// </summary>
    public class Adm_UserOperateLogBLL : BaseBLL
    {
        //在代码中实现单例
        private static Adm_UserOperateLogBLL __instance = null;
        //这是用于获取唯一实例的静态函数
        public static Adm_UserOperateLogBLL GetInstance()
        {
            if (__instance == null) __instance = new Adm_UserOperateLogBLL();
            return __instance;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(Adm_UserOperateLog entity)
        {
            // Any CreateTime the caller set is overwritten, and the result of Add is not returned
            // to the caller.
            entity.CreateTime = DateTime.Now;

            Add(entity);
        }
    }
}
