/*
 * Helpers for direct-mail outbound scanning: a query for channels that have no child channels and
 * a DeleteUser of 0, two province-keyword checks on an address, and two opposite tests for whether
 * any waybill lists any given catalog name.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;

namespace Beyond.Business.ExportExcel
{
    /// <summary>
    /// 东莞转运中心 直邮扫描出仓
    /// </summary>
    public class ExWarehouseScanningBLL : BaseBLL
    {
        #region 获取所有渠道，不含父渠道

        /// <summary>
        /// 获取所有渠道，不含父渠道
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Tst_TransportChannel> GetAllChannelsNotParent(Params param)
        {
            // Keeps only channels whose HasChildChannel is false and whose DeleteUser is 0.
            var where = new WhereClip<Tst_TransportChannel>(et => et.HasChildChannel == false && et.DeleteUser == 0);
            return this.GetList(0, null, where);
        }

        /// <summary>
        /// Plain substring search: returns true if any listed province name appears anywhere in the
        /// address; a null address throws.
        /// </summary>
        private bool CheckAddressEBao(string address)
        {
            if (address.IndexOf("北京") >= 0
                || address.IndexOf("福建") >= 0
                || address.IndexOf("广东") >= 0
                || address.IndexOf("山东") >= 0
                || address.IndexOf("上海") >= 0
                || address.IndexOf("四川") >= 0
                || address.IndexOf("天津") >= 0
                || address.IndexOf("浙江") >= 0
                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same substring search over a different set, which includes the city 深圳 alongside
        /// province names.
        /// </summary>
        private bool CheckAddressEconomy(string address)
        {
            if (address.IndexOf("北京") >= 0
               || address.IndexOf("重庆") >= 0
               || address.IndexOf("广东") >= 0
               || address.IndexOf("上海") >= 0
               || address.IndexOf("深圳") >= 0
               || address.IndexOf("天津") >= 0
               || address.IndexOf("湖北") >= 0
               )
            {
                return true;
            }
            return false;
        }


        #endregion

        /// <summary>
        /// The inverse of CheckSpecial: returns false at the first waybill whose CatalogNameEXR
        /// contains any catalog name, otherwise true, including when either list is empty.
        /// </summary>
        public bool CheckNormal(List<Tst_TransportFromMst> mstList, List<Tst_Catalog> catalogList)
        {
            foreach (var mst in mstList)
            {
                foreach (var catalog in catalogList)
                {
                    // Prefixing a comma and searching for ",name," matches whole entries only, and
                    // only when a comma follows the entry: "A,B," matches B, while "A,B" and "AB,"
                    // do not.
                    if (("," + mst.CatalogNameEXR).IndexOf("," + catalog.CatalogName + ",") >= 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 检查运单是否含有指定品类,true:有
        /// </summary>
        /// <param name="mstList"></param>
        /// <param name="catalogList"></param>
        /// <returns></returns>
        public bool CheckSpecial(List<Tst_TransportFromMst> mstList, List<Tst_Catalog> catalogList)
        {
            // Stops at the first waybill and catalog pair that matches; empty lists give false.
            foreach (var mst in mstList)
            {
                foreach (var catalog in catalogList)
                {
                    if (("," + mst.CatalogNameEXR).IndexOf("," + catalog.CatalogName + ",") >= 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
