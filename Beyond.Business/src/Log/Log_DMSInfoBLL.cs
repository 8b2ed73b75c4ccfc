/*
 * Loads one Log_DMSInfo record by its LogInfoID through the base class's Get.
 */
using System.Web;
 
using Hqew.DMSFrame.Entity.ExpressionClips;

using Beyond.Entity.DBEntity;

namespace Beyond.Business.Log
{
    /// <summary>
    /// Log_DMSInfoBLL
    /// </summary>
    public class Log_DMSInfoBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        public Beyond.Entity.DBEntity.Log_DMSInfo GetEntity(int id)
        {
            // No DeleteUser filter is applied here, unlike the other lookups.
            return base.Get<Beyond.Entity.DBEntity.Log_DMSInfo>(new WhereClip<Beyond.Entity.DBEntity.Log_DMSInfo>(c => c.LogInfoID == id));
        }
    }
}
