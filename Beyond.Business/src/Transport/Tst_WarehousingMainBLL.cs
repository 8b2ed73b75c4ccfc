/*
 * Looks up a warehousing batch using a where clause built by the caller.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 入库批次(Tst_WarehousingMain)
    /// </summary>
    public class Tst_WarehousingMainBLL : BaseBLL
    {
        /// <summary>
        /// 第一条符合条件的批次,没有时为null
        /// </summary>
        public Tst_WarehousingMain GetEntity(WhereClip<Tst_WarehousingMain> where)
        {
            // The caller supplies the whole filter, including any deleted-row condition, because
            // none is added here.
            return Get<Tst_WarehousingMain>(where);
        }
    }
}
