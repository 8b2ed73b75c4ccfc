/*
 * Fills in default values for a member-detail record and looks member details up by GUID or by
 * user ID through the inherited base-class Get.
 */
using System;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Member
{
    /// <summary>
    /// 消费者详细业务层
    /// </summary>
    public class Mem_UserDtlBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 初始化顾客详细的属性值
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Mem_UserDtl InitMem_UserDtl(Mem_UserDtl entity)
        {
            // An ActiveTime the caller already set is kept. Every other field assigned below is
            // overwritten, including UserID, which is reset to 0.
            if (!entity.ActiveTime.HasValue) entity.ActiveTime = StaticConst.DATEBEGIN;
            entity.Address = "";
            entity.CurrentPoints = 0;
            entity.DefaultCarInfo = "";
            entity.GroupID = 1;
            entity.Mobile = "";
            entity.MobileVerify = 0;
            entity.MobileVerifyTime = StaticConst.DATEBEGIN;
            entity.Msn = "";
            entity.PunishOverTime = StaticConst.DATEBEGIN;
            entity.PunishTimes = 0;
            entity.PostCode = "";
            entity.QQ = "";
            entity.RegionID = 0;
            entity.Remark = "";
            entity.ServiceUserID = 0;
            entity.Sex = 0;
            entity.Tel = "";
            entity.TotalPoints = 0;
            entity.UserID = 0;
            entity.IDCard = "";
            entity.IDCardFile = "";
            // UpdateTime is stamped with the current time, and the same instance passed in is
            // changed and returned.
            entity.UpdateTime = DateTime.Now;
            entity.UpdateUser = 0;
            entity.WangWang = "";
            entity.DefaultCarInfo = string.Empty;
            return entity;
        }

        /// <summary>
        /// 获得一个实体根据guid
        /// </summary>
        /// <param name="GUID"></param>
        /// <returns></returns>
        public Mem_UserDtl GetEntityByGUID(Guid GUID)
        {
            // Neither lookup filters on a delete flag or status, so whatever row matches is
            // returned.
            return Get<Mem_UserDtl>(where: a => a.UserGuid == GUID);
        }

        /// <summary>
        /// 根据会员ID获得会员明细
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public Mem_UserDtl GetEntityByID(int userID)
        {
            return Get<Mem_UserDtl>(where: a => a.UserID == userID);
        }
    }
}
