using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 入库中心参数
    /// </summary>
    public class TransportParam
    {
        /// <summary>
        /// 表单实体
        /// </summary>
        public TR_TransportFromMst TransportFromMst { get; set; }
        /// <summary>
        /// 表单属性实体
        /// </summary>
        public Tr_TransportFromAttr TransportFromAttr { get; set; }
        /// <summary>
        /// 表单实物
        /// </summary>
        public TR_TransportFromDtl TransportFromDtl { get; set; }
        /// <summary>
        /// 实物列表
        /// </summary>
        public List<TR_TransportFromItem> TransportFromItemList { get; set; }
        /// <summary>
        /// 入库仓库编码
        /// </summary>
        public string InWarehouseCode { get; set; }

        /// <summary>
        /// 实物列表的中文字符串（逗号分割）
        /// </summary>
        public string TransportFromItem { get; set; }
    }
}
