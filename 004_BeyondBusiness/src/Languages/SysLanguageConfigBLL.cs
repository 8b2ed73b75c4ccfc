using System.Collections.Generic;
using Beyond.Entity.DBEntity;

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
    }
}
