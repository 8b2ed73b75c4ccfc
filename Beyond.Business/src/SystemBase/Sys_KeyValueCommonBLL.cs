/*
 * Reads settings rows by Key and KType, ignoring deleted rows, and turns a missing row or a null
 * Value into an empty string.
 */
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;
using Beyond.Common;
using Beyond.Param;
using Newtonsoft.Json.Linq;
using Beyond.Param.Enum;
using System.Data.Common;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 业务类
    /// </summary>
    public partial class Sys_KeyValueCommonBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 获取keyvalue 对应的 value 的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="ktype"></param>
        /// <returns></returns>
        public string GetKeyValueCommonValStr(string key, string ktype)
        {
            Sys_KeyValueCommon entity = GetEntityByKeyAndKType(key, ktype);
            if (entity == null)
                return "";
            // Callers cannot tell a missing row from a stored empty or null value, because all
            // three give "".
            return entity.Value ?? "";
        }

        /// <summary>
        /// 根据Key和KType获取未删除的配置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="ktype"></param>
        /// <returns></returns>
        public Sys_KeyValueCommon GetEntityByKeyAndKType(string key, string ktype)
        {
            // Only rows with DeleteUser 0 match, so a deleted setting reads as missing.
            return Get<Sys_KeyValueCommon>(a => a.Key == key && a.KType == ktype && a.DeleteUser == 0);
        }
    }
}
