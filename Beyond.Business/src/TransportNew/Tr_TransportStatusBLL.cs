/*
 * Decides whether transport orders and forms have passed review. A start time stored in
 * Sys_KeyValueCommon switches the form check off until that time arrives. Order status codes come
 * from the stored procedure sp_TransportStatusCheck and are cast to EnumTransportStatus.
 */
using Beyond.Business.Dapper;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using System;
using System.Collections.Generic;
using EntityDB = Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Tr_TransportStatusBLL类
    /// </summary>	
    public class Tr_TransportStatusBLL : BaseBLL
    {
        static DateTime StarTime = DateTime.MinValue;
        public DateTime GetStraTime()
        {
            // Reads the TransportStatusStarTime setting on every call; nothing is cached.
            string res = DbHelper.Get<string>("SELECT [Value] FROM dbo.Sys_KeyValueCommon WHERE KType='SystemTrData' AND [Key]='TransportStatusStarTime' ");
            DateTime time;
            // A missing or unparsable value leaves time at DateTime.MinValue, so the form check is
            // never bypassed.
            DateTime.TryParse(res ?? "", out time);
            return time;
        }

        public bool IsCheckPass(long? transportFormMstID)
        {
            // While the configured start time is still in the future, every form passes, even a
            // null ID.
            if (GetStraTime() > DateTime.Now)
                return true;
            if (!transportFormMstID.HasValue)
                return false;
            // A form passes once any of its status rows has CheckStatus 1.
            return GetCount<EntityDB.Tr_TransportStatus>(a => a.CheckStatus == 1 && a.TransportFormMstID == transportFormMstID.Value) > 0;
        }

        /// <summary>
        /// 根据运输单Id，运输单号  获取运输单审核状态
        /// </summary>
        /// <param name="sTransportOrderID"></param>
        /// <param name="sTransportOrderCode"></param>
        /// <returns></returns>
        public int GetTransportStatusCheck(long? sTransportOrderID, string sTransportOrderCode)
        {
            sTransportOrderID = sTransportOrderID ?? 0;
            if (string.IsNullOrEmpty(sTransportOrderCode))
                sTransportOrderCode = "";
            // With neither a positive ID nor a code, the result is 0 and no query runs.
            if (sTransportOrderID < 1 && string.IsNullOrEmpty(sTransportOrderCode))
                return 0;
            //查询
            string sql = string.Format(@"EXEC dbo.sp_TransportStatusCheck @TransportOrderID = {0}, @TransportOrderCode = '{1}'",
                                     sTransportOrderID,
                                     sTransportOrderCode.Replace("'", "''"));
            // The ID and the code are placed into the SQL text, with single quotes doubled; the
            // procedure returns one integer status.
            var res = DbHelper.Get<int>(sql);
            return res;
        }

        /// <summary>
        /// 根据运输单Id获取运输单审核状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public EnumTransportStatus IsCheckedByOrderId(long orderId)
        {
            // The integer is cast without checking that it is a defined EnumTransportStatus
            // member.
            return (EnumTransportStatus)GetTransportStatusCheck(orderId, "");
        }
        /// <summary>
        /// 根据运输单Code获取运输单审核状态
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public EnumTransportStatus IsCheckedByOrderCode(string orderCode)
        {
            return (EnumTransportStatus)GetTransportStatusCheck(0, orderCode);
        }

        /// <summary>
        /// The first row whose status is not 一级审核 decides the result, and a null status counts as
        /// 0; for example [一级审核, X] gives X. An empty list gives 未审核.
        /// </summary>
        private EnumTransportStatus IsCheckedByOrderId(List<EntityDB.Tr_TransportStatus> transportStatusList)
        {
            if (transportStatusList == null || transportStatusList.Count == 0)
                return EnumTransportStatus.未审核;
            foreach (var item in transportStatusList)
            {
                if (item.CheckStatus != (int)EnumTransportStatus.一级审核) return (EnumTransportStatus)(item.CheckStatus ?? 0);
            }
            return EnumTransportStatus.一级审核;
        }

    }
}
