using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 工作台推单
    /// </summary>
    public class Gy_PushOrder
    {
        /// <summary>
        /// 推单人
        /// </summary>
        public int userId { get; set; }
        /// <summary>
        /// 推单列表
        /// </summary>
        public List<string> transportOrderCodes { get; set; }
    }
}
