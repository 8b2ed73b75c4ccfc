/*
 * Resolves a carrier's tracking callback key to its non-deleted delivery interface configuration.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.CallBackBLL
{
    /// <summary>
    /// 物流公司回调(推送轨迹)的身份校验
    /// </summary>
    public class CallBackVilidate : BaseBLL
    {
        /// <summary>
        /// 按回调key取物流接口配置(未删除),key无效时为null
        /// </summary>
        public Sys_ThirdDeliveryInterfaceConfig GetCallBackConfig(string key)
        {
            // A null or empty key returns null before querying, so an empty key never matches a
            // configuration.
            if (string.IsNullOrEmpty(key)) return null;
            // More than one non-deleted row with the same key still yields a single config from
            // Get.
            return Get<Sys_ThirdDeliveryInterfaceConfig>(new WhereClip<Sys_ThirdDeliveryInterfaceConfig>(a => a.CallbackKey == key && a.DeleteUser == 0));
        }
    }
}
