/*
 * Stores the operation times of a transport record, kept as one TR_OperateTime row per
 * TransportMstID. Both Insert overloads load the stored row for that id first. They stop when a
 * revoke status arrives for a stage whose time is already set on both the incoming entity and the
 * stored row. The single-argument Insert then adds or edits the row. The overload taking flag only
 * adjusts OffShelfTime on the entity it is given. IsRepeat returns false for any input.
 */
using System;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Lorlaria.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using QUADARIO.EntityDto;
using Beyond.Connect;
using BeyondV3.Utility;
using System.ServiceModel;
using Hqew.DMSFrame.Entity;
using Quadario.LogCore;
using Beyond.Common;
using Beyond.Param;
using Beyond.Param.Enum;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 物流单操作时间BLL
    /// </summary>
    public class TR_OperateTimeBLL : BaseBLL
    {
        /// <summary>
        /// 物流单操作时间
        /// </summary>
        /// <param name="entity">物流单操作时间实体</param>
        public void Insert(TR_OperateTime entity)
        {
            // Without a TransportMstID no row can be matched, so nothing is stored.
            if (!entity.TransportMstID.HasValue) return;
            entity.UpdateTime = DateTime.Now;
            // A missing IsClaim is written as 0.
            if (!entity.IsClaim.HasValue) entity.IsClaim = 0;
            var where = new WhereClip<TR_OperateTime>(et => et.TransportMstID == entity.TransportMstID);
            var current = Get<TR_OperateTime>(where: where);
            if (current != null)
            {
                // A RevokeCheck is dropped when both the new entity and the stored row already
                // hold a CheckTime. The collection and listing checks below follow the same
                // pattern for their own revoke status.
                if (entity.CheckTime.HasValue && current.CheckTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeCheck) return;
                if (entity.CollectionTime.HasValue && current.CollectionTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeLogisticsCollection) return;
                // When warehousing is revoked and the stored row has no CollectionTime, the
                // warehousing time is copied into CollectionTime before the write.
                if (!current.CollectionTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeWarehousing) entity.CollectionTime = entity.WarehousingTime;
                if (entity.ListingTime.HasValue && current.ListingTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeListing) return;
            }
            // Adds a row when none exists for this TransportMstID, and otherwise updates the
            // matched row with the entity's values.
            if (current == null) Add(entity); else Edit(entity, where);
        }
        /// <summary>
        /// 物流单操作时间
        /// </summary>
        /// <param name="entity">物流单操作时间实体</param>
        public void Insert(TR_OperateTime entity,bool flag)
        {
            // Runs the same early checks as the overload above, but this overload only changes the
            // entity passed in.
            if (!entity.TransportMstID.HasValue) return;
            entity.UpdateTime = DateTime.Now;
            if (!entity.IsClaim.HasValue) entity.IsClaim = 0;
            var where = new WhereClip<TR_OperateTime>(et => et.TransportMstID == entity.TransportMstID);
            var current = Get<TR_OperateTime>(where: where);
            if (current != null)
            {
                if (entity.CheckTime.HasValue && current.CheckTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeCheck) return;
                if (entity.CollectionTime.HasValue && current.CollectionTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeLogisticsCollection) return;
                if (!current.CollectionTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeWarehousing) entity.CollectionTime = entity.WarehousingTime;
                if (entity.ListingTime.HasValue && current.ListingTime.HasValue && entity.OperateStatus == (int)OperateStatusEnum.RevokeListing) return;

                //如果没有值又为撤销上架,设置为null
                if (flag) { if (!current.ListingTime.HasValue) { entity.OffShelfTime = null; } };
            }
            else
            {
                // With no stored row, OffShelfTime on the entity is cleared whatever flag is.
                entity.OffShelfTime = null;
            }   
        }

        /// <summary>
        /// 重复订单判断
        /// </summary>
        /// <param name="userCode"></param>
        /// <param name="TrueName"></param>
        /// <param name="Mobile"></param>
        /// <param name="IdCard"></param>
        /// <param name="ChannelCode"></param>
        /// <returns></returns>
        public bool IsRepeat(string userCode, string TrueName, string Mobile, string IdCard, string ChannelCode)
        {
            // No argument is examined.
            bool isRepeat = false;
            return isRepeat;
        }


    }
}
