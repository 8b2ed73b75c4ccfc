/*
 * Looks up a destination configuration row for a recipient address and copies three of its fields
 * into a result object, falling back from an exact district match to a city-level row and then to
 * a province-level row.
 */
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Hqew.DMSFrame.AccessFacade.DBAccessFacade;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 投诉投递不到位帮助类
    /// </summary>
    public class TTKDDTBHelper : BaseBLL
    {
        /// <summary>
        /// 按收件省/市/区取天天快递的目的分拨(Tst_TTKDDTB)：先匹配到区，再匹配到市(区为空的配置)、到省，查不到返回null
        /// </summary>
        /// <param name="province"></param>
        /// <param name="city"></param>
        /// <param name="district"></param>
        /// <returns></returns>
        public Beyond.Entity.TransportNew.TTKDDTBInfo GetDTBInfo(string province, string city, string district)
        {
            if (string.IsNullOrEmpty(province)) return null;
            // All rows for the province whose DeleteUser is 0 are loaded in one query, and the
            // three fallback searches below run in memory over this list.
            var list = GetList<Tst_TTKDDTB>(0, null, a => a.Province == province && a.DeleteUser == 0);
            // The order of the searches decides priority. For example, if the district has no row
            // of its own, a row for the city with an empty District is used. Failing that, any row
            // with an empty City is used.
            var dtb = list.Find(a => a.City == city && a.District == district)
                ?? list.Find(a => a.City == city && string.IsNullOrEmpty(a.District))
                ?? list.Find(a => string.IsNullOrEmpty(a.City));
            if (dtb == null) return null;
            return new Beyond.Entity.TransportNew.TTKDDTBInfo { DTB = dtb.DTB, PackagingArea = dtb.PackagingArea, PackageNo = dtb.PackageNo };
        }
    }
}
