using System.Linq;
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
        /// 按收件人省市区取天天快递的分拨(大头笔)、集包区和集包号(Tst_TTKDDTB)：先按省市区，找不到再按省市(区为空的配置)
        /// </summary>
        public Beyond.Entity.TransportNew.TTKDDTBInfo GetDTBInfo(string province, string city, string district)
        {
            var rows = GetList<Tst_TTKDDTB>(a => a.Province == province && a.City == city && a.DeleteUser == 0);
            var row = rows.FirstOrDefault(a => a.District == district) ?? rows.FirstOrDefault(a => string.IsNullOrEmpty(a.District));
            if (row == null)
            {
                throw new System.Exception(string.Format("未找到天天快递【{0}{1}{2}】的分拨配置，请联系管理员！", province, city, district));
            }
            return new Beyond.Entity.TransportNew.TTKDDTBInfo { DTB = row.DTB, PackagingArea = row.PackagingArea, PackageNo = row.PackageNo };
        }
    }
}
