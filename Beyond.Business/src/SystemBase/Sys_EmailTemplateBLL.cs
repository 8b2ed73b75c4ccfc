/*
 * Looks up active message templates by code, through one shared instance handed out by
 * GetInstance.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 邮件(短信)模板
    /// </summary>
    public class Sys_EmailTemplateBLL : BaseBLL
    {
        //在代码中实现单例
        private static Sys_EmailTemplateBLL __instance = null;
        //这是用于获取唯一实例的静态函数
        public static Sys_EmailTemplateBLL GetInstance()
        {
            // The instance is created on the first call and reused on later calls.
            if (__instance == null)
            {
                __instance = new Sys_EmailTemplateBLL();
            }
            return __instance;
        }

        /// <summary>
        /// 根据模板代码获取启用(StatusFlag=1)且未删除的模板
        /// </summary>
        /// <param name="templateCode"></param>
        /// <returns></returns>
        public Sys_EmailTemplate GetEntityByTemplateCode(string templateCode)
        {
            if (string.IsNullOrEmpty(templateCode)) return null;
            // Only templates with StatusFlag 1 and DeleteUser 0 match; an empty code has already
            // returned null before any query.
            return Get<Sys_EmailTemplate>(null, new WhereClip<Sys_EmailTemplate>(a => a.TemplateCode == templateCode && a.StatusFlag == 1 && a.DeleteUser == 0), null);
        }
    }
}
