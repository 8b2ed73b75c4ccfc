/*
 * Fetches a customs clearance number for a given clearance type by running a stored procedure and
 * returning its single string result.
 */
using System;
using Beyond.Business.CommonWaybill.Common;
using Beyond.Business.Dapper;

namespace Beyond.Business.CommonWaybill
{
    /// <summary>
    /// 报关信息处理
    /// </summary>
    public class CustomerClearanceInfo
    {
        private readonly CommonWaybillBase _base;
        public CustomerClearanceInfo(CommonWaybillBase waybillBase)
        {
            _base = waybillBase;
        }

        /// <summary>
        /// 获取报关单号
        /// </summary>
        /// <param name="clearanceType"></param>
        /// <returns></returns>
        public string GetCustomerClearanceNumber(string clearanceType)
        {
            // Doubling each single quote keeps a quote in the type from ending the SQL string
            // literal early, so O'K becomes O''K.
            var safeClearanceType = clearanceType?.Replace("'", "''");
            var sql = $"EXEC [dbo].[Pro_GetClearanceNumber] @CodeType='{safeClearanceType}'";
            string result = DbHelper.Get<string>(sql);
            return result;
        }
    }
}
