/*
 * Loads one warehouse row by its ID.
 */
namespace Beyond.TaoBao.Business.SystemBase
{
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Beyond.Entity.DBEntity;

    public class Sys_WarehouseBLL : BaseBLL
    {
        /// <summary>
        /// 按仓库ID取仓库(登录时取仓库名称、编码和重量/长度单位)
        /// </summary>
        public Sys_Warehouse GetEntity(int warehouseID)
        {
            // Returns null when no warehouse has that ID, so the caller must check before reading
            // its fields.
            return Get<Sys_Warehouse>(new WhereClip<Sys_Warehouse>(a => a.WarehouseID == warehouseID));
        }
    }
}
