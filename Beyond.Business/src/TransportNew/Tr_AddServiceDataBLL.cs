/*
 * Queries and updates Tr_AddServiceData rows, each tying a user and a data id to an added service
 * such as a pre-alert or an order after-sales request. Every query and the update skip rows whose
 * DeleteUser is non-zero. The count methods and GetOrderAddServiceDataList turn away a missing or
 * non-positive user or data id, and they can narrow the result to unfinished rows.
 * GetOrderAddServiceData is the full list from GetOrderAddServiceDataList.
 * UpdateAddServiceDataAction records how one row was handled, matching it by Id.
 */
using System;
using System.Linq;
using Beyond.Entity.DBEntity;
using System.Data;
using Hqew.DMSFrame.BLL;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Collections.Generic;
using MariaDbSqlClient;
using Newtonsoft.Json;
using Quadario.LogCore;
using Beyond.Connect;
using Beyond.Param;
using Beyond.Common;
using Beyond.Param.Enum;

namespace Beyond.Business.TransportNew
{
   public class Tr_AddServiceDataBLL : BaseBLL
    {

        /// <summary>
        /// 0.预警申请是否可以继续申请
        /// </summary>
        public int GetPreAlertAddServiceDataCount(int? userId, long? dataId, bool isNotFinish)
        {
            // For example, userId 5 with dataId null, or with dataId 0, returns 0 without
            // querying.
            if (!userId.HasValue || !dataId.HasValue || userId < 1 || dataId < 1)
            {
                return 0;
            }

            var whereClip = new WhereClip<Tr_AddServiceData>(a => a.UserID == userId && a.DeleteUser == 0 && a.ServiceType == (int)ServiceTypeEnum.PreAlert && a.DataId == dataId);
            if (isNotFinish)
            {
                // IsFinish != true also keeps rows whose IsFinish is null, so unfinished means
                // false or unset.
                whereClip = whereClip.And(a => a.IsFinish != true);
            }
            return GetCount<Tr_AddServiceData>(whereClip);
        }

        /// <summary>
        /// 0.设置售后是否可以继续申请
        /// </summary>
        public int GetOrderAddServiceDataCount(int? userId, long? dataId, bool isNotFinish)
        {
            if (!userId.HasValue || !dataId.HasValue || userId < 1 || dataId < 1)
            {
                return 0;
            }

            var whereClip = new WhereClip<Tr_AddServiceData>(a => a.UserID == userId && a.DeleteUser == 0 && a.ServiceType == (int)ServiceTypeEnum.OrderAfterSales && a.DataId == dataId);
            if (isNotFinish)
            {
                whereClip = whereClip.And(a => a.IsFinish != true);
            }
            return GetCount<Tr_AddServiceData>(whereClip);
        }
        /// <summary>
        /// 0.报修单是否已存在
        /// </summary>
        public bool IsExists(int? userId, int? serviceConfigId,int dataId)
        {
            // Unlike the count methods, this one does not check the ids; a null userId or
            // serviceConfigId goes into the filter unchanged.
            var whereClip = new WhereClip<Tr_AddServiceData>(a => a.UserID == userId && a.ServiceConfigId == serviceConfigId && a.DataId == dataId&&a.DeleteUser == 0);
            return GetCount<Tr_AddServiceData>(whereClip) > 0;
        }
        /// <summary>
        /// 订单的售后申请(全部，含已完成)
        /// </summary>
        public List<Tr_AddServiceData> GetOrderAddServiceData(int userId, long transportOrderId)
        {
            // Passing isNotFinish false keeps finished rows too. A userId or transportOrderId
            // below 1 yields null, not an empty list.
            return GetOrderAddServiceDataList(userId, transportOrderId, false);
        }

        /// <summary>
        /// 处理售后申请：记下处理结果、处理人和时间
        /// </summary>
        public bool UpdateAddServiceDataAction(Tr_AddServiceData data)
        {
            // Null data, or an Id that is null or not positive, is refused before any write.
            if (data == null || !(data.Id > 0)) return false;
            // Only these four fields are set on the new entity, and ActionTime is always the
            // current time. False means no undeleted row had this Id.
            var entity = new Tr_AddServiceData
            {
                IsFinish = data.IsFinish,
                ActionTime = DateTime.Now,
                ActionUser = data.ActionUser,
                ActionRemarks = data.ActionRemarks
            };
            return Edit<Tr_AddServiceData>(entity, new WhereClip<Tr_AddServiceData>(a => a.Id == data.Id && a.DeleteUser == 0)) > 0;
        }

        /// <summary>
        /// 0.设置售后是否可以继续申请
        /// </summary>
        public List<Tr_AddServiceData> GetOrderAddServiceDataList(int? userId, long? dataId, bool isNotFinish)
        {
            if (!userId.HasValue || !dataId.HasValue || userId < 1 || dataId < 1)
            {
                // Callers get null for bad ids, so the result must be checked before use.
                return null;
            }

            var list = GetList<Tr_AddServiceData>(where: new WhereClip<Tr_AddServiceData>(a => a.UserID == userId && a.DeleteUser == 0 && a.ServiceType == (int)ServiceTypeEnum.OrderAfterSales && a.DataId == dataId));

            if (isNotFinish)
            {
                // The unfinished filter runs in memory after all matching rows are loaded, and a
                // null IsFinish counts as unfinished.
                list = list.Where(a => !(a.IsFinish ?? false)).ToList();
            }
            return list.ToList();
        }

    }
}
