/*
 * Reads the weight-band price values of one price table and leaves out soft-deleted rows.
 */
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Price
{
    public class PRI_PriceFreightValueBLL : BaseBLL
    {
        /// <summary>
        /// 获取价格表的全部未删除价格值(重量段)
        /// </summary>
        /// <param name="priceID">价格表编号</param>
        /// <returns></returns>
        public System.Collections.Generic.List<PRI_PriceFreightValue> GetPriceFreightValueListByPriceID(int priceID)
        {
            // Rows with a non-zero DeleteUser are left out, and bands keep the order GetList
            // returns.
            return GetList<PRI_PriceFreightValue>(0, null, a => a.PriceID == priceID && a.DeleteUser == 0);
        }
    }
}
