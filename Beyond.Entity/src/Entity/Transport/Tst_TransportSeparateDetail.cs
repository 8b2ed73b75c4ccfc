using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Entity;
using System.Collections.Generic;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 分件单详情
    /// </summary>
    public class Tst_TransportSeparateDetail
    {
        /// <summary>
        /// 分件单
        /// </summary>
        public ConditionResult<Tst_TranSportSeparateView> SportView { get; set; }

        /// <summary>
        /// 分件单子项
        /// </summary>
        public List<Tst_TranSportSeparateChild> ChildList { get; set; }
    }
}
