using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 增值服务
    /// </summary>
    public class Tst_AddedServicesBLL : BaseBLL
    {
        /// <summary>
        /// 启用(StatusFlag=1)且未删除的增值服务,按排序号
        /// </summary>
        /// <returns></returns>
        public List<Tst_AddedServices> GetAddedServices()
        {
            return GetList<Tst_AddedServices>(0, null, new WhereClip<Tst_AddedServices>(a => a.StatusFlag == 1 && a.DeleteUser == 0))
                .OrderBy(a => a.SortOrder).ToList();
        }
    }
}
