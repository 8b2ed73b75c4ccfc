/*
 * Reads platform rows whose DeleteUser is 0 through BaseBLL's GetList, passing iCount through as
 * the row limit.
 */
using System.Web;
using Hqew.DMSFrame.DAL;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Collections.Generic;

namespace Beyond.Business.Platform
{
    /// <summary>
    /// 平台信息相关
    /// </summary>
    public class Sys_PlatformBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 取未删除的平台，iCount为条数(0为全部)
        /// </summary>
        public List<Sys_Platform> GetPlatform(int iCount)
        {
            return GetList<Sys_Platform>(iCount, new WhereClip<Sys_Platform>(a => a.DeleteUser == 0));
        }
    }
}
