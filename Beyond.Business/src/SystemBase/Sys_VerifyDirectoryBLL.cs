/*
 * Keeps verification results keyed by verify data and type. GetVerifyData reads one record, and
 * AddOrUpdateVerifyData serializes the result to JSON, then edits the existing record or adds a
 * new one.
 */
using System;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 验证结果目录(如身份证验证结果),按验证数据+验证类型保存一条
    /// </summary>
    public class Sys_VerifyDirectoryBLL : BaseBLL
    {
        /// <summary>
        /// 获取已保存的验证结果
        /// </summary>
        /// <param name="verifyData">验证数据(如身份证号)</param>
        /// <param name="verifyType">验证类型(如VerifyIdCard)</param>
        /// <returns></returns>
        public Sys_VerifyDirectory GetVerifyData(string verifyData, string verifyType)
        {
            if (string.IsNullOrEmpty(verifyData)) return null;
            return Get<Sys_VerifyDirectory>(new WhereClip<Sys_VerifyDirectory>(a => a.VerifyData == verifyData && a.VerifyType == verifyType));
        }

        /// <summary>
        /// 保存验证结果：结果序列化为JSON存入ResultData,已有则修改,否则新增
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool AddOrUpdateVerifyData(Sys_VerifyDirectory entity, object result)
        {
            if (entity == null || string.IsNullOrEmpty(entity.VerifyData)) return false;
            // A null result leaves any ResultData already on the entity untouched.
            if (result != null)
                entity.ResultData = Newtonsoft.Json.JsonConvert.SerializeObject(result);
            // The lookup uses the entity's own data and type, so saving the same pair again edits
            // the found record by its Id instead of adding another.
            var current = GetVerifyData(entity.VerifyData, entity.VerifyType);
            if (current != null)
                return Edit(entity, new WhereClip<Sys_VerifyDirectory>(a => a.Id == current.Id)) > 0;
            // Success means the framework reported at least one affected row.
            return Add(entity) > 0;
        }
    }
}
