/*
 * Queries the item catalog for enabled, undeleted entries, either the ones bound to a channel or
 * the ones whose name contains a search text.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 物品目录
    /// </summary>
    public class Tst_CatalogBLL : BaseBLL
    {
        /// <summary>
        /// 第三方走货路目录：启用、未删除且指定了渠道的目录
        /// </summary>
        /// <returns></returns>
        public List<Tst_Catalog> GetThirdPathCatalogs()
        {
            // Both the null check and the empty-string check on ChannelCode are needed, since
            // either one means no channel.
            return GetList<Tst_Catalog>(0, null, new WhereClip<Tst_Catalog>(a => a.StatusFlag == 1 && a.DeleteUser == 0 && a.ChannelCode != null && a.ChannelCode != ""));
        }

        /// <summary>
        /// 按名称模糊查询启用、未删除的目录
        /// </summary>
        /// <param name="catalogName"></param>
        /// <returns></returns>
        public List<Tst_Catalog> GetCatalogName(string catalogName)
        {
            var where = new WhereClip<Tst_Catalog>(a => a.StatusFlag == 1 && a.DeleteUser == 0);
            // A null or empty name skips the filter and returns every enabled entry. Otherwise the
            // text is trimmed, so "ab " searches for "%ab%".
            if (!string.IsNullOrEmpty(catalogName))
                where.And(a => a.CatalogName.Like("%" + catalogName.Trim() + "%"));
            return GetList<Tst_Catalog>(0, null, where);
        }
    }
}
