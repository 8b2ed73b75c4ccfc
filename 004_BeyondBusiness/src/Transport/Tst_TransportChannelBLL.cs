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
            if (channelModel == null) throw new Exception("查询不到渠道代码！");
            return IsFreightRear(frType, warehouseId, productId, channelModel.ChannelID ?? 0);
         }

        public bool IsFreightRear(EnumFreightRearType frType, int warehouseId, int productId, int channelId)
        {
            var model = GetRearfreight(frType, warehouseId, productId, channelId);
            return model != null;
        }   
        #endregion
    }
}
