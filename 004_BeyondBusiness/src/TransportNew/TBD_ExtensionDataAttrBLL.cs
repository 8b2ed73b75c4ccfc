using Beyond.Entity.DBEntity.TransportNew;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.TransportNew
{
    public partial class TBD_ExtensionDataAttrBLL : BaseBLL
    {
        /// <summary>
        /// 获取菜鸟打印物流额外信息
        /// </summary>
        /// <param name="taobaoLogisticsId">菜鸟物流对外的唯一标示</param>
        /// <returns></returns>
        public TBD_ExtensionDataAttr GetCaiCloudPrintData(string taobaoLogisticsId)
        {
            // The lookup uses the fixed group "cloudPrintData" and the logistics ID as the key.
            return GetDataByKey("cloudPrintData", taobaoLogisticsId);
        }
    }
}
