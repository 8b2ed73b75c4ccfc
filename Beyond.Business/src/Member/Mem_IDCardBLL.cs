/*
 * Loads a member's ID-card record by its key through the BaseBLL Get helper.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Member
{
    /// <summary>
    /// 会员身份证
    /// </summary>
    public class Mem_IDCardBLL : BaseBLL
    {
        /// <summary>
        /// 根据身份证记录ID获取身份证
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Mem_IDCard GetEntity(int? ID)
        {
            // Null, zero and negative IDs return null without a query.
            if (ID == null || ID <= 0) return null;
            return Get<Mem_IDCard>(new WhereClip<Mem_IDCard>(a => a.IDCardID == ID));
        }
    }
}
