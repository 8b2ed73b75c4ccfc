using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Languages
{
    public class SysLanguageConfigBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 保存语种配置
        /// </summary>
        /// <param name="configs"></param>
        public Beyond.Param.Common.RuesltParam SaveLanguageConfig(List<Sys_LanguageConfig> configs)
        {
            // A text with a ConfigID is updated in place; one without is added to the app.
            // BoolOut is true only when every text was saved (an unknown ConfigID saves nothing).
            bool saved = true;
            foreach (var config in configs)
            {
                if (config.ConfigID > 0)
                    saved &= Edit(config, a => a.ConfigID == config.ConfigID) > 0;
                else
                {
                    config.DeleteUser = 0;
                    config.CreateTime = System.DateTime.Now;
                    saved &= Add(config) > 0;
                }
            }
            return new Beyond.Param.Common.RuesltParam { BoolOut = saved };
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
