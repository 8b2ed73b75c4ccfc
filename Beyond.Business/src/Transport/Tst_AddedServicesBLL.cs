/*
 * Reads enabled value-added services and totals the fees of the services chosen on forecasts.
 * GetServicesCosts builds its price lookup from GetAddedServices, so only services on that list
 * are charged.
 */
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
            // Sorting is done in memory after the query returns.
            return GetList<Tst_AddedServices>(0, null, new WhereClip<Tst_AddedServices>(a => a.StatusFlag == 1 && a.DeleteUser == 0))
                .OrderBy(a => a.SortOrder).ToList();
        }

        /// <summary>
        /// 所选增值服务(每项为逗号分隔的ServiceID)的费用合计，未启用或不存在的服务不计
        /// </summary>
        public decimal GetServicesCosts(IEnumerable<string> addedServices)
        {
            // Services without a ServiceID are left out, and a missing Costs counts as 0.
            // ServiceIDs must be distinct because ToDictionary throws on a repeated key.
            Dictionary<int, decimal> costs = GetAddedServices().Where(a => a.ServiceID.HasValue).ToDictionary(a => a.ServiceID.Value, a => a.Costs ?? 0);
            decimal total = 0;
            foreach (var services in addedServices)
            {
                // A null entry counts as empty. For example, with fees 1→5 and 2→3, the entry "1,
                // 2,,x" adds 8 and "1,1" adds 10.
                foreach (var id in (services ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    int serviceID;
                    if (int.TryParse(id.Trim(), out serviceID) && costs.ContainsKey(serviceID)) total += costs[serviceID];
                }
            }
            return total;
        }
    }
}
