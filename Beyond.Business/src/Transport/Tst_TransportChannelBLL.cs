/*
 * Looks up transport channels by code and checks rear-freight configurations per warehouse,
 * product and channel. The check methods turn a channel code into a ChannelID through
 * GetEntityByCode and then test whether a non-deleted Adm_RearfreightConfig row exists.
 * IsFreightRear2 ignores the config flags, while the typed IsFreightRear filters them by
 * EnumFreightRearType. An unknown code makes IsFreightRear2 return false but makes IsFreightRear
 * throw.
 */
using System;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using System.Linq.Expressions;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using Beyond.Param;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 运输渠道业务类
    /// </summary>
    public partial class Tst_TransportChannelBLL : BaseBLL
    {  
        #region 折扣运费

        /// <summary>
        /// 是否存在折上折扣运费
        /// </summary>
        /// <param name="warehouseId">跨区仓</param>
        /// <param name="productId">产品</param>
        /// <param name="channelCode">运输渠道</param>
        /// <returns></returns>
        public bool IsFreightRear2(int warehouseId, int productId, string channelCode)
        {
            var channelModel = GetEntityByCode(channelCode);
            if (channelModel == null) return false;
            // A null ChannelID is passed as 0.
            var model = GetRearConfig(warehouseId, productId, channelModel.ChannelID ?? 0);
            return model != null;
        }

        /// <summary>
        /// 是否存在折上折扣运费
        /// </summary>
        /// <param name="frType">折扣类型</param>
        /// <param name="warehouseId">跨区仓</param>
        /// <param name="productId">产品</param>
        /// <param name="channelCode">运输渠道</param>
        /// <returns></returns>
        public bool IsFreightRear(EnumFreightRearType frType, int warehouseId, int productId, string channelCode)
        {
            var channelModel = GetEntityByCode(channelCode);
            // Unlike IsFreightRear2, a missing channel raises an exception instead of returning
            // false.
            if (channelModel == null) throw new Exception("查询不到渠道代码！");
            return IsFreightRear(frType, warehouseId, productId, channelModel.ChannelID ?? 0);
         }

        public bool IsFreightRear(EnumFreightRearType frType, int warehouseId, int productId, int channelId)
        {
            var model = GetRearfreight(frType, warehouseId, productId, channelId);
            return model != null;
        }   
        #endregion

        /// <summary>
        /// 根据渠道代码获取未删除的渠道
        /// </summary>
        /// <param name="channelCode"></param>
        /// <returns></returns>
        public Tst_TransportChannel GetEntityByCode(string channelCode)
        {
            // A null or empty code returns null without querying, so callers see it as a missing
            // channel.
            if (string.IsNullOrEmpty(channelCode)) return null;
            return Get<Tst_TransportChannel>(a => a.ChannelCode == channelCode && a.DeleteUser == 0);
        }

        /// <summary>
        /// 获取仓库+产品+渠道的运费后置配置(未删除),不区分后置类型
        /// </summary>
        /// <param name="warehouseId">跨区仓</param>
        /// <param name="productId">产品</param>
        /// <param name="channelId">运输渠道</param>
        /// <returns></returns>
        public Adm_RearfreightConfig GetRearConfig(int warehouseId, int productId, int channelId)
        {
            // Matches all three keys and non-deleted status only. The IsFreightRear and
            // SupportClaimRush flags are not checked.
            return Get<Adm_RearfreightConfig>(a => a.WareHoseId == warehouseId && a.ProductId == productId && a.ChannelId == channelId && a.DeleteUser == 0);
        }

        /// <summary>
        /// 获取指定后置类型的运费后置配置：认领后置看SupportClaimRush,所有(预报和认领)两者都要,其它看IsFreightRear
        /// </summary>
        /// <param name="frType">折扣类型</param>
        /// <param name="warehouseId">跨区仓</param>
        /// <param name="productId">产品</param>
        /// <param name="channelId">运输渠道</param>
        /// <returns></returns>
        public Adm_RearfreightConfig GetRearfreight(EnumFreightRearType frType, int warehouseId, int productId, int channelId)
        {
            var where = new WhereClip<Adm_RearfreightConfig>(a => a.WareHoseId == warehouseId && a.ProductId == productId && a.ChannelId == channelId && a.DeleteUser == 0);
            // ClaimRush requires SupportClaimRush, All requires both IsFreightRear and
            // SupportClaimRush, and every other type requires only IsFreightRear.
            if (frType == EnumFreightRearType.ClaimRush)
                where.And(a => a.SupportClaimRush == true);
            else if (frType == EnumFreightRearType.All)
                where.And(a => a.IsFreightRear == true && a.SupportClaimRush == true);
            else
                where.And(a => a.IsFreightRear == true);
            return Get<Adm_RearfreightConfig>(where);
        }
    }
}
