/*
 * Pages a user's point detail records by filtering on the user ID carried in IntIn, then hands
 * paging values from the same PageParam to the base GetList.
 */
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Member
{
    /// <summary>
    /// 用户积分明细表 的摘要说明
    /// </summary>
    public class Mem_UserPointDetailBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region Methods = 获取积分明细列表=

        /// <summary>
        /// 根据条件获取积分明细列表
        /// </summary>
        public Hqew.DMSFrame.Entity.ConditionResult<Mem_UserPointDetail> GetUserPointDetailByPage(Beyond.Param.Common.PageParam entity)
        {
            WhereClip<Mem_UserPointDetail> where = new WhereClip<Mem_UserPointDetail>();
            // A zero or negative IntIn adds no condition, so the page then covers point details of
            // all users.
            if (entity.IntIn > 0)
                where.And(a => a.UserID == entity.IntIn);
            return this.GetList<Mem_UserPointDetail>(null, where, null, entity.PageSize, entity.PageIndex, entity.TotalCount); 
        }

        #endregion
    }
}
