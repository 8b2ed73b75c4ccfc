/*
 * Inserts and updates rows of Dis_DesignationDiscount through the inherited BaseBLL operations.
 */
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Discount
{
    /// <summary>
    /// 物流快递系统  单点折扣表BLL
    /// </summary>
    public class Dis_DesignationDiscountBLL : BaseBLL
    {
        /// <summary>
        /// 新增一条单点折扣表的记录并返回主键Id
        /// </summary>
        /// <param name="entity">Dis_DesignationDiscount实体</param>
        /// <returns></returns>
        public int Insert(Dis_DesignationDiscount entity)
        {
            // Returns the key of the new row as given by AddReturnID.
            return this.AddReturnID(entity);
        }
        /// <summary>
        /// 修改单点折扣表的一条记录
        /// </summary>
        /// <param name="entity">Dis_DesignationDiscount实体</param>
        /// <returns></returns>
        public bool Update(Dis_DesignationDiscount entity)
        {
            // Matches the row by entity.ID and returns true only when at least one row changed, so
            // an unknown ID yields false.
            return Edit(entity, new WhereClip<Dis_DesignationDiscount>(a => a.ID == entity.ID)) > 0;
        }
    }
}
