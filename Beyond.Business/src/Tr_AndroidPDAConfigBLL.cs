/*
 * Writes Tr_AndroidPDAConfig rows through the BaseBLL helpers. Insert stamps the creation time now
 * and the DeleteTime 1900-01-01 before adding. Update edits the row whose Id equals the entity's
 * Id. Both report success as an affected-row count above zero.
 */
#region 引用

using System;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;

#endregion

namespace Beyond.Business
{
    /// <summary>
    /// 类名:Tr_AndroidPDAConfigBLL 
    /// </summary>
    public class Tr_AndroidPDAConfigBLL : BaseBLL
    {
        #region CUD
        /// <summary>
        /// 增 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Insert(Tr_AndroidPDAConfig entity)
        {
            entity.CreateTime = DateTime.Now;
            entity.DeleteTime = DateTime.Parse("1900-01-01");
            return base.Add(entity) > 0;
        }
        /// <summary>
        /// 改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(Tr_AndroidPDAConfig entity)
        {
            // Rows are matched only by Id, so when no row has that Id, Edit returns 0 and the
            // method returns false.
            return base.Edit(entity, where: new WhereClip<Tr_AndroidPDAConfig>(a => a.Id == entity.Id)) > 0;
        }
        #endregion
    }
}
