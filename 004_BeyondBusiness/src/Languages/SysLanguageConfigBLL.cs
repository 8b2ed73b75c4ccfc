using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Languages
{
    /// <summary>
    /// SaveLanguageConfig has an empty body, so a call changes nothing.
    /// </summary>
    public class SysLanguageConfigBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 保存语种配置
        /// </summary>
        /// <param name="configs"></param>
        public void SaveLanguageConfig(List<Sys_LanguageConfig> configs)
        { 
        }

        /// <summary>
        /// 取应用(appCode)的语种配置，parentCode不为空时只取该父级下的；language由调用方选中文或英文内容
        /// </summary>
        public List<Sys_LanguageConfig> GetLanguageConfigs(string appCode, string parentCode, string language)
        {
            var where = new WhereClip<Sys_LanguageConfig>(a => a.AppCode == appCode && a.DeleteUser == 0);
            if (!string.IsNullOrEmpty(parentCode))
                where.And(a => a.ParentCode == parentCode);
            return GetList<Sys_LanguageConfig>(where);
        }
    }
}
