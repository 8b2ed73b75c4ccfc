/*
 * Prices a transport order in three parts. Freight comes from price rules for the order's channel,
 * warehouse, user and weight. Service fees come from the value-added services on its forecasts.
 * Insurance comes from the count of insured forecasts. Each method falls back to 0 or an empty
 * Params when input or lookup data is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        /// <summary>
        /// 结算价(运费)：按转运单的渠道、仓库、下单用户的用户组与重量，取当前有效价格表试算；算不出时为0
        /// </summary>
        public decimal GetSettlementPrice(Tst_TransportOrder entity)
        {
            if (entity == null) return 0;
            // Null order fields become 0. This version passes the creating user, while the old
            // version passes that user's group and the order's creation time.
            PriceFreightResult result = new Price.PRI_PriceRuleBLL().FreightCalculate(entity.Channel ?? 0, entity.VWarehouseID ?? 0, entity.CreateUser ?? 0, entity.Weight ?? 0, entity.WeightUnit ?? 0);
            // A result whose HasValue is false gives 0, not its Amount.
            return result.HasValue ? result.Amount : 0;
        }

        /// <summary>
        /// 旧结算价：同 GetSettlementPrice，但取转运单创建时有效的价格表
        /// </summary>
        public decimal GetSettlementPriceOld(Tst_TransportOrder entity)
        {
            if (entity == null) return 0;
            Mem_UserDtl userDtl = new Member.Mem_UserDtlBLL().GetEntityByID(entity.CreateUser ?? 0);
            // A user who is missing, or who has no positive GroupID, is not priced.
            if (userDtl == null || (userDtl.GroupID ?? 0) <= 0) return 0;
            // A null CreateTime falls back to GetDBDatetime().
            PriceFreightResult result = new Price.PRI_PriceRuleBLL().FreightCalculateByGroupID(entity.Channel ?? 0, entity.VWarehouseID ?? 0, userDtl.GroupID.Value, entity.Weight ?? 0, entity.WeightUnit ?? 0, entity.CreateTime ?? GetDBDatetime());
            return result.HasValue ? result.Amount : 0;
        }

        /// <summary>
        /// 服务费：各预报单所选增值服务(AddedServices，逗号分隔的ServiceID)的费用合计
        /// </summary>
        public decimal GetServicePrice(List<Tst_TransportFromMst> fromList)
        {
            // A null or empty list returns 0 without loading any services.
            if (fromList == null || fromList.Count == 0) return 0;
            return new Tst_AddedServicesBLL().GetServicesCosts(fromList.Select(a => a.AddedServices));
        }

        /// <summary>
        /// 保险费：Money1 为转运单下保价(HasInsure)预报单的保价费合计(每单按默认保价档 PRI_InsurePriceType 1 的保价金额)；Money2(增量)不设
        /// </summary>
        public Params InsuranceCost(string transportOrderCode)
        {
            Params result = new Params();
            // Only the number of insured forecasts drives the fee, not any declared value.
            int count = GetList<Tst_TransportFromMst>(0, null, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == transportOrderCode && a.HasInsure == true), null).Count;
            if (count == 0) return result;
            PRI_InsurePriceType insure = Get<PRI_InsurePriceType>(a => a.InsurePriceID == 1 && a.DeleteUser == 0);
            if (insure == null) return result;
            // Every insured forecast is charged the price of the row with InsurePriceID 1. For
            // example, 3 insured forecasts at 2.50 give Money1 7.50. If that row is missing or
            // deleted, Money1 stays unset.
            result.Money1 = count * (insure.InsurePrice ?? 0);
            return result;
        }
    }
}
