/*
 * Validates operation-log records and stores them through the inherited Add. A caller either
 * passes a JSON string, which is deserialized into Log_Operation and handed to the entity
 * overload, or passes the entity directly. The entity overload rejects the record when one of four
 * required fields is missing. It then fills the optional fields with defaults and reports success
 * when Add affects at least one row. The string overload returns failures in RuesltParam, with
 * BoolOut false and an ErrMsg, rather than throwing them.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System;
using MariaDbSqlClient;
using System.Web;

namespace Beyond.Business.Log
{
    public class Log_OperationBLL : BaseBLL
    {
        /// <summary>
        /// 添加操作Log
        /// </summary>
        /// <param name="data">对应Entity的JSON</param>
        /// <returns></returns>
        public RuesltParam AddOperationLog(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            }

            // Any exception from deserialization or from the entity overload is turned into an
            // ErrMsg here, including the null entity produced by the JSON text null.
            try
            {
                var entity = 
                    Newtonsoft.Json.JsonConvert.DeserializeObject<Log_Operation>(data);
                return AddOperationLog(entity);
            }
            catch (Exception ex)
            {
                return new RuesltParam() { BoolOut = false, ErrMsg = ex.Message };
            }
        }

        /// <summary>
        /// 添加操作Log
        /// </summary>
        /// <param name="entity">对应的Entity</param>
        /// <returns></returns>
        public RuesltParam AddOperationLog(Log_Operation entity)
        {
            // The checks run in this order and the first failure is returned, so a record missing
            // both ActionTable and ActionType reports only ActionTable.
            if (string.IsNullOrEmpty(entity.ActionTable))
                return new RuesltParam() { BoolOut = false, ErrMsg = "[ActionTable]错误" };
            if (string.IsNullOrEmpty(entity.ActionType))
                return new RuesltParam() { BoolOut = false, ErrMsg = "[ActionType]错误" };
            if (string.IsNullOrEmpty(entity.ModifiedData))
                return new RuesltParam() { BoolOut = false, ErrMsg = "[ModifiedData]错误" };
            if (!entity.TablePrimaryKey.HasValue)
                return new RuesltParam() { BoolOut = false, ErrMsg = "[TablePrimaryKey]错误" };

            // The passed entity is changed in place: OperateTime defaults to the current time and
            // null optional strings become empty.
            entity.OperateTime = entity.OperateTime ?? DateTime.Now;
            entity.ModifyAgoData = entity.ModifyAgoData ?? "";
            entity.OpetaterName = entity.OpetaterName ?? "";
            entity.ModifiedData = entity.ModifiedData ?? "";
            entity.Remark = entity.Remark ?? "";

            return new RuesltParam() { BoolOut = this.Add(entity) > 0 };

        }
    }
}
