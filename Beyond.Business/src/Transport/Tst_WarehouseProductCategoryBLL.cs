/*
 * Reads and writes Tst_WarehouseProductCategory rows through the BaseBLL data helpers. Get looks
 * up one row by warehouse (matched against VirtualAddressID), channel and catalog, and
 * CheckIsEnabled builds on it so that a missing row or a null IsEnabled both give false. GetList
 * returns the rows for one address and channel. BatchData inserts one list and edits another,
 * using IdPath as the key for the edits.
 */
namespace Beyond.Business.Transport
{
    using Beyond.Entity.DBEntity;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 直邮商商品类目商品数
    /// </summary>
    public class Tst_WarehouseProductCategoryBLL : BaseBLL
    {
        public Tst_WarehouseProductCategory Get(int sWarehouseId, int sChannelId, int sCatalogID)
        {
            // An id below 1 returns null without querying, so CheckIsEnabled reports false for
            // such ids.
            if (sWarehouseId < 1 || sChannelId < 1 || sCatalogID < 1)
                return null;

            return base.Get<Tst_WarehouseProductCategory>(
                new WhereClip<Tst_WarehouseProductCategory>(a =>
                    a.CatalogID == sCatalogID
                && a.ChannelID == sChannelId
                && a.VirtualAddressID == sWarehouseId));
        }

        public bool CheckIsEnabled(int sWarehouseId, int sChannelId, int sCatalogID)
        {
            var manage = Get(sWarehouseId, sChannelId, sCatalogID);
            return manage != null ? manage.IsEnabled ?? false : false;
        }

        public List<Tst_WarehouseProductCategory> GetList(int sAddressId, int sChannelId)
        {
            return base.GetList<Tst_WarehouseProductCategory>(0,
                null,
                new WhereClip<Tst_WarehouseProductCategory>(o => o.VirtualAddressID == sAddressId && o.ChannelID == sChannelId),
                null);
        }

        /// <summary>
        /// 批量处理数据
        /// </summary>
        /// <param name="listAdd">添加的数据</param>
        /// <param name="listUpdate">修改的数据</param>
        /// <returns></returns>
        public int BatchData(List<Tst_WarehouseProductCategory> listAdd, List<Tst_WarehouseProductCategory> listUpdate)
        {
            int result = 0;

            if (listAdd != null && listAdd.Any())
            {
                // Rows with a null or empty IdPath are dropped before inserting; if every row is
                // dropped, AddList still receives the empty list.
                listAdd = listAdd.Where(o => !string.IsNullOrEmpty(o.IdPath)).ToList();

                result += base.AddList(listAdd);
            }

            if (listUpdate != null && listUpdate.Any())
            {
                listUpdate = listUpdate.Where(o => !string.IsNullOrEmpty(o.IdPath)).ToList();

                foreach (var item in listUpdate)
                {
                    // Each update is matched on IdPath, and result adds AddList's return value to
                    // the count from each Edit, e.g. an AddList result of 2 plus three edits of
                    // one row each gives 5.
                    result += base.Edit(item, new WhereClip<Tst_WarehouseProductCategory>(a => a.IdPath == item.IdPath));
                }
            }

            return result;
        }
    }
}
