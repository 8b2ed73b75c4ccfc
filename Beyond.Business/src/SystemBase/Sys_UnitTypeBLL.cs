/*
 * Lists enabled outer-packaging types in display order.
 */
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity.SystemBase;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 外包装类型
    /// </summary>
    public class Sys_UnitTypeBLL : BaseBLL
    {
        /// <summary>
        /// 启用的外包装类型,按排序号
        /// </summary>
        /// <returns></returns>
        public List<Sys_UnitType> GetUnitTypeList()
        {
            // Sorting by Orders happens in memory after the list is loaded, not in the database
            // query.
            return GetList<Sys_UnitType>(0, null, new WhereClip<Sys_UnitType>(a => a.IsEnable == true))
                .OrderBy(a => a.Orders).ToList();
        }
    }
}
