using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Hqew.DMSFrame.Entity;

namespace Beyond.TaoBao.Entity.Transport
{
    /// <summary>
    /// Groups one page of transport orders with the form headers, catalog and bag names, and the
    /// product count and total goods price shown alongside them.
    /// </summary>
    public class TransportOrderShowList
    {
        /// <summary>
        /// 订单列表
        /// </summary>
        public ConditionResult<TR_TransportOrderMst> TransportOrderList { get; set; }

        /// <summary>
        /// 表单列表
        /// </summary>
        public List<TR_TransportFromMst> TransportFromMstList { get; set; }

        /// <summary>
        /// 目录名称
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// 包名称
        /// </summary>
        public string BagName { get; set; }
        /// <summary>
        /// 品名总数（类别总数）
        /// </summary>
        public int ProductNum { get; set; }
        /// <summary>
        /// 货物总价
        /// </summary>
        public decimal ProductPrice { get; set; }
    }
}
