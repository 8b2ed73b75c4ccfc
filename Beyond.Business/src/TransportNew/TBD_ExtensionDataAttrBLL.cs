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
            // A shortcut for GetDataByKey with the fixed attribute key "cloudPrintData".
            return GetDataByKey("cloudPrintData", taobaoLogisticsId);
        }

        /// <summary>
        /// 根据属性键和菜鸟物流ID获取扩展属性
        /// </summary>
        /// <param name="attrKey">属性键</param>
        /// <param name="taobaoLogisticsId">菜鸟物流对外的唯一标示</param>
        /// <returns></returns>
        public TBD_ExtensionDataAttr GetDataByKey(string attrKey, string taobaoLogisticsId)
        {
            // Both the attribute key and the logistics ID must match exactly. The values are
            // passed on without trimming.
            return Get<TBD_ExtensionDataAttr>(a => a.AttrKey == attrKey && a.TaobaoLogisticsId == taobaoLogisticsId);
        }
    }
}
