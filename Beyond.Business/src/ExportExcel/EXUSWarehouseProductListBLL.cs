/*
 * Reads Tst_EXUSWarehouseProductList rows through the inherited BaseBLL.GetList and returns them
 * as a list for export.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.ViewEntity;

namespace Beyond.Business.ExportExcel
{
    /// <summary>
    /// EXUS仓到货商品清单导出业务层
    /// </summary>
    public class EXUSWarehouseProductListBLL : BaseBLL
    {
        /// <summary>
        /// 获取EXUS仓到货商品清单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Tst_EXUSWarehouseProductList> GetEXUSWarehouseProductList(Params param)
        {
            return this.GetList<Tst_EXUSWarehouseProductList>(0);
        }
    }
}
