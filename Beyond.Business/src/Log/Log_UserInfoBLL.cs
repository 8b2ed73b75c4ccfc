/*
 * Resets a Log_UserInfo to default values in place and returns the same instance. Its strings are
 * cleared, its IDs are zeroed and LogTime is set to StaticConst.DATEBEGIN; no storage is touched.
 */
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Common;
using Beyond.Business;
using Beyond.Param;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;

namespace Beyond.Business.Log
{
    public class Log_UserInfoBLL
    {

        /// <summary>
        /// 初始化实体
        /// </summary>
        /// <returns>Log_UserInfo实体</returns>
        public Log_UserInfo InitLog_UserInfo(Log_UserInfo entity)
        {

            entity.Description = "";
            entity.LogALlIp = "";
            entity.LogID = 0;
            entity.LogIP = "";
            entity.LogTime = StaticConst.DATEBEGIN;
            entity.UserID = 0;

            return entity;
        }
    }
}
