/*
 * Resolves a weight unit ID to its unit code through the base class's predicate-based Get. It
 * returns an empty string rather than null.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Beyond.Business.Cache;
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
	/// <summary>
	/// Sys_WeightUnitTypeBLL 的摘要说明.
	/// Table编号 31
	/// </summary>
	public class Sys_WeightUnitTypeBLL : BaseBLL
	{
        private static readonly Dictionary<int, string> WeightUnitDict = new Dictionary<int, string>();

        /// <summary>
        /// 根据重量单位ID获取重量单位代码,找不到返回空串
        /// </summary>
        /// <param name="weightUnitID"></param>
        /// <returns></returns>
        public string GetWeightUnitCode(int? weightUnitID)
        {
            Sys_WeightUnitType unitType = Get<Sys_WeightUnitType>(a => a.WeightUnitID == weightUnitID);
            // A missing row and a row with a null code both give "", so callers cannot tell the
            // two apart.
            return unitType == null ? "" : (unitType.WeightUnitCode ?? "");
        }
	}
}
