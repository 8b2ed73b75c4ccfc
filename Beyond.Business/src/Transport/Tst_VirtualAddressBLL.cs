/*
 * Provides data access for virtual addresses, which are treated as warehouses, through a shared
 * instance. Single lookups go to the database by AddressID, and GetWarehouse reads through
 * CacheManager instead. GetWarehouseCode builds on GetEntity. Del and UpdateOnly write through
 * Edit keyed on AddressID and never insert.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Linq.Expressions;


namespace Beyond.Business.Transport
{
    public partial class Tst_VirtualAddressBLL : BaseBLL
    {
        private static Tst_VirtualAddressBLL __instance = null;
        /// <summary>
        /// The instance is created on the first call and reused afterwards.
        /// </summary>
        public static Tst_VirtualAddressBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new Tst_VirtualAddressBLL();
            }
            return __instance;
        }

        public string GetWarehouseCode(int? ID)
        {
            Tst_VirtualAddress entity = this.GetEntity(ID);
            // A missing or invalid ID gives an empty string rather than null.
            return entity == null ? "" : entity.WarehouseCode;
        }

        /// <summary>
        ///  删除
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // An ID of zero is rejected; the matching row gets the deleting user and time.
            if (param.ID == 0) return false;
            Beyond.Entity.DBEntity.Tst_VirtualAddress entity = new Tst_VirtualAddress();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            return base.Edit<Beyond.Entity.DBEntity.Tst_VirtualAddress>(entity, new WhereClip<Beyond.Entity.DBEntity.Tst_VirtualAddress>(a => a.AddressID == param.ID)) > 0;
        }

        /// <summary>
        /// 只更新不新增
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateOnly(Beyond.Entity.DBEntity.Tst_VirtualAddress entity)
        {
            // Without an AddressID there is no row to match, so nothing is written; a missing row
            // also returns false.
            if (!entity.AddressID.HasValue)
                return false;
            else
            {
                entity.UpdateTime = System.DateTime.Now;
                return base.Edit<Beyond.Entity.DBEntity.Tst_VirtualAddress>(entity, new WhereClip<Tst_VirtualAddress>(a => a.AddressID == entity.AddressID)) > 0;
            }
        }

        /// <summary>
        /// 根据地址ID获取虚拟地址(仓库)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Tst_VirtualAddress GetEntity(int? ID)
        {
            if (ID == null || ID <= 0) return null;
            return Get<Tst_VirtualAddress>(a => a.AddressID == ID);
        }

        /// <summary>
        /// 从缓存取得仓库(虚拟地址),找不到返回null
        /// </summary>
        /// <param name="warehouseID"></param>
        /// <returns></returns>
        public Tst_VirtualAddress GetWarehouse(int warehouseID)
        {
            return Beyond.Business.Cache.CacheManager.GetAllVirtualAddress(warehouseID, true);
        }

        /// <summary>
        /// 取状态为statusFlag(如"1"启用)的未删除仓库，按SortOrder排序
        /// </summary>
        public System.Collections.Generic.List<Tst_VirtualAddress> GetWarehouseList(string statusFlag)
        {
            // Convert.ToInt16 throws on non-numeric text and gives 0 for null.
            short flag = Convert.ToInt16(statusFlag);
            var list = GetList<Tst_VirtualAddress>(0, null, new WhereClip<Tst_VirtualAddress>(a => a.StatusFlag == flag && a.DeleteUser == 0));
            // Null SortOrder sorts as 0, so orders null, 2, 1 come out as null, 1, 2; List.Sort is
            // not stable for ties.
            list.Sort((x, y) => (x.SortOrder ?? 0).CompareTo(y.SortOrder ?? 0));
            return list;
        }
    }
}
