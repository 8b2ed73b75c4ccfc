/*
 * Tracks Sys_dead_letter_message rows so messages can be sent again. RetryMessage updates the row
 * with a message's Biz_key, or adds the message when no row has that key. ReSendMessage reads a
 * batch of rows with retry_status 1. SendedMessage sets the listed rows to status 2 and counts one
 * more retry on each. Only RetryMessage and ReSendMessage can leave a row at status 1 for
 * resending.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json;
using MariaDbSqlClient;
using Beyond.Connect;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Collections.Generic;
using System.Data;
using Quadario.LogCore;
using Beyond.Common;
using Beyond.Business.Dapper;


namespace Beyond.Business.Transport
{
    public class SysDeadLetterMessageBLL : BaseBLL
    {

        public int RetryMessage(Sys_dead_letter_message entity, int retryCount, bool dead)
        {
            Sys_dead_letter_message et = new Sys_dead_letter_message();
            // A retryCount of 0 or below leaves Retry_num unset, and dead false leaves
            // Retry_status unset.
            if (retryCount > 0)
                et.Retry_num = retryCount;
            if (dead)
                et.Retry_status = 1;
            et.Update_time = DateTime.Now;
            et.Last_retry_time = DateTime.Now;
            // The edit targets every row with the same Biz_key, and ret holds how many rows
            // changed.
            int ret = this.Edit(et, new WhereClip<Beyond.Entity.DBEntity.Sys_dead_letter_message>(w => w.Biz_key == entity.Biz_key));
            // No row had this Biz_key, so the incoming entity gets the same retry values and is
            // inserted, and ret becomes Add's result.
            if (ret == 0)
            {
                if (retryCount > 0)
                    entity.Retry_num = retryCount;
                if (dead)
                    entity.Retry_status = 1;
                entity.Last_retry_time = DateTime.Now;
                ret = this.Add(entity);
            }
            return ret;
        }

        public System.Data.DataSet ReSendMessage(int retry)
        {
            // Picks at most retry rows that have status 1, fewer than 10 retries and a creation
            // time within three months, fewest retries first. For example, retry 20 gives TOP 20.
            string sql = string.Format("SELECT TOP {0} id,exchange,queue,data from [Sys_dead_letter_message] WHERE retry_status=1 AND retry_num<10 AND create_time > DATEADD(month,-3,GETDATE())  ORDER BY retry_num", retry);
           return Beyond.Business.Dapper.DbHelper.GetDataSet(sql, (SqlParameter[])null);
            
        }
        /// <summary>
        /// 消息投递成功
        /// </summary>
        /// <param name="ids"></param>
        public void SendedMessage(string ids)
        {
            // ids is a comma-separated list, and empty pieces are dropped. A null or empty value
            // returns before any SQL runs.
            var idList = (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (idList.Length == 0) return;
            var paramNames = new List<string>();
            var parameters = new List<SqlParameter>();
            for (int i = 0; i < idList.Length; i++)
            {
                string name = "@id" + i;
                paramNames.Add(name);
                // Each id is trimmed of spaces and single quotes and bound as its own parameter,
                // so "'3', 5," becomes @id0 = 3 and @id1 = 5.
                parameters.Add(new SqlParameter(name, idList[i].Trim().Trim('\'')));
            }
            string sql = string.Format("update Sys_dead_letter_message set last_retry_time=GETDATE(),update_time=GETDATE(),retry_status=2,retry_num=Retry_num+1 where id in ({0})", string.Join(",", paramNames));
            Beyond.Business.Dapper.DbHelper.ExecuteSql(sql, parameters.ToArray());
        }

    }
}
