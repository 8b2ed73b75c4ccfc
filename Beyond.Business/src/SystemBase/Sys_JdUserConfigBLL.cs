/*
 * Checks the cached JD user configurations for an entry that matches both a vendor ID and an order
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Business.Cache;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;

namespace Beyond.Business.SystemBase
{
    public class Sys_JdUserConfigBLL
    {
        /// <summary>
        /// 获取系统京东用户配置
        /// </summary>
        /// <returns></returns>
        private List<Sys_JdUserConfig> GetList()
        {
            return CacheManager.GetSysJdConfigByAll(false);
        }

        // 判断京东配置是否存在
        public bool ExistJdVenderId(string VenderId, string orderType)
        {
            bool result = false;
            // Reads the cache directly instead of going through GetList. Both arguments are
            // trimmed, so neither may be null; the cached values are compared without trimming.
            var jdList = CacheManager.GetSysJdConfigByAll(false);
            if (jdList != null && jdList.Any(s => s.OrderType == orderType.Trim() && s.VenderId == VenderId.Trim()))
            {
                result = true;
            }

            return result;
        }

    }
}
