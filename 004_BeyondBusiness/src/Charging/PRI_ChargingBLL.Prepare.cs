using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Beyond.Param.Charging;

namespace Beyond.Business.Charging
{
    public partial class PRI_ChargingBLL
    {
        /// <summary>
        /// 按订单计费(isFirm 为是否加固)，同 ChargingTemporaryResult
        /// </summary>
        public ResponseCharging ChargingResult(bool isFirm, string orderCode, DateTime chargingTime, string provinceName, bool hasRecordLog, int payID, int cardTypeID, int activityID, string couponCode)
        {
            return ChargingTemporaryResult(orderCode, chargingTime, provinceName, hasRecordLog, payID, cardTypeID, activityID, couponCode, isFirm ? 1 : 0);
        }

        /// <summary>
        /// 打包单计费方法三：订单费用明细，按参数中的单号、计费时间、省份、支付方式、卡类型、活动与优惠券
        /// </summary>
        public ResponseCharging PackingChargingResultThree(ChargingParam param)
        {
            return ChargingTemporaryResult(param.OrderCode, param.ChargingTime, param.ProvinceName, param.hasRecordLog, param.PayID, param.CardTypeID, param.ActivityID, param.CouponCode ?? "");
        }

        /// <summary>
        /// 计费参数：渠道、仓库、会员(及其用户组)、重量、箱数；会员没有有效用户组时为空参数
        /// </summary>
        private ChargingParam PrepareCharingParam(int channelID, int warehouseID, int userID, decimal weight, int weightUnit, int mstCount)
        {
            Mem_UserDtl userDtl = new Beyond.Business.Member.Mem_UserDtlBLL().GetEntityByID(userID);
            if (userDtl == null || (userDtl.GroupID ?? 0) <= 0)
                return ChargingParam.CreateEmpty(string.Format("(Mem_UserDtl)表中UserID为({0})的(GroupID)字段不是有效的记录", userID));
            ChargingParam param = new ChargingParam();
            param.ProductID = channelID;
            param.WarehouseID = warehouseID;
            param.UserID = userID;
            param.GroupID = userDtl.GroupID.Value;
            param.Weight = weight;
            param.WeightUnit = weightUnit;
            param.MstCount = mstCount;
            param.ActivitySignList = new List<Mem_ActivitySign>();
            return param;
        }

        /// <summary>
        /// 订单的计费参数：首个预报单的产品渠道与会员，订单仓库，计费重(未定时取实际重量，再未称重取预计重量)，预报单数为箱数；
        /// 所选增值服务、最早入库时间、自提点、目的国；isInventory 为1时按预报单数计清点件数
        /// </summary>
        private ChargingParam PrepareCharingTemporaryParam(TR_TransportOrderMst mst, int isFirm, int isInventory)
        {
            if (mst == null) return ChargingParam.CreateEmpty("订单不存在");
            List<TR_TransportFromMst> fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0, null);
            if (fromList.Count == 0) return ChargingParam.CreateEmpty(string.Format("订单({0})没有预报单", mst.TransportOrderCode));
            decimal weight = (mst.PayWeight ?? 0) > 0 ? mst.PayWeight.Value : ((mst.Weight ?? 0) > 0 ? mst.Weight.Value : (mst.CountWeight ?? 0));
            ChargingParam param = PrepareCharingParam(fromList[0].ProductChannelID ?? 0, mst.WarehouseID ?? 0, fromList[0].CreateUser ?? 0, weight, mst.WeightUnit ?? 0, fromList.Count);
            if (!param.hasValue) return param;
            param.OrderCode = mst.TransportOrderCode;
            param.AddServiceList = fromList.SelectMany(a => (a.AddedServices ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).Select(a => a.Trim()).Distinct().ToList();
            param.InWarehouseTime = fromList.Where(a => a.ForeignWarehouseInTime.HasValue).Select(a => a.ForeignWarehouseInTime.Value).DefaultIfEmpty(DateTime.Now).Min();
            param.CarryPort = mst.CarryPort ?? 0;
            param.DestinationCountryID = mst.DestinationID ?? 0;
            param.fromCheckCount = isInventory == 1 ? fromList.Count : 0;
            return param;
        }

        /// <summary>
        /// 按渠道、仓库、用户组、时间取有效(PriceStatus=1)价格表；destinationCountryID 大于0时只取该目的国的
        /// </summary>
        public List<PRI_PriceRule> GetEffectivePriceRuleList(int channelID, int warehouseID, int groupID, DateTime chargingTime, int destinationCountryID)
        {
            return GetList<PRI_PriceRule>(0, null, a => a.ChannelID == channelID && a.WarehouseID == warehouseID && a.GroupID == groupID
                && a.PriceStatus == 1 && a.BeginDateTime <= chargingTime && a.EndDateTime >= chargingTime)
                .Where(a => destinationCountryID <= 0 || a.CountryOfDestinationId == destinationCountryID).ToList();
        }

        /// <summary>
        /// 按价格表逐个计费项(FreightKindID)计费：与增值服务关联的计费项只在所选增值服务中有其一时计；金额为0的计费项不列出
        /// </summary>
        private ResponseCharging PrepareChargingAmount(int priceID, ChargingParam param)
        {
            List<PRI_PriceFreightValue> values = new Beyond.Business.Price.PRI_PriceFreightValueBLL().GetPriceFreightValueListByPriceID(priceID);
            ResponseCharging response = new ResponseCharging();
            response.CurrencyID = param.CurrencyID;
            response.PriceFreightValues = values;
            response.ChargingList = new List<ChargingDetail>();
            var kinds = GetList<PRI_FreightKind>(0, null, a => a.FreightKindID > 0).ToDictionary(a => a.FreightKindID.Value, a => a.FreightKindName);
            var relations = GetList<PRI_FreightKindAddServiceRelation>(0, null, a => a.DeleteUser == 0);
            var services = param.AddServiceList ?? new List<string>();
            foreach (var group in values.GroupBy(a => a.FreightKindID ?? 0))
            {
                var serviceIDs = relations.Where(a => a.FreightKindId == group.Key).Select(a => (a.AddServiceId ?? 0).ToString()).ToList();
                if (serviceIDs.Count > 0 && !serviceIDs.Any(services.Contains)) continue;
                decimal firstWeightPrice, continuousWeightPrice;
                decimal amount = FreightAmountCalculate(group.ToList(), param, out firstWeightPrice, out continuousWeightPrice);
                if (amount <= 0) continue;
                response.ChargingList.Add(new ChargingDetail
                {
                    ChargingTypeID = group.Key,
                    ChargingTypeName = kinds.ContainsKey(group.Key) ? kinds[group.Key] : "",
                    ChargingValue = amount,
                    CharingDiscountValue = amount,
                    DiscountValue = 1,
                    FirstWeightPrice = firstWeightPrice,
                    ContinuousWeightPrice = continuousWeightPrice
                });
            }
            if (response.ChargingList.Count == 0) return ResponseCharging.CreateEmpty(string.Format("价格表(ID为{0})在(重量{1})没有可计的费用", priceID, param.Weight));
            return HandleCouponAndWallet(response, param);
        }

        /// <summary>
        /// 预报单指定特殊折扣(TR_TransportFromMst.DesignationDiscountID)：有效且支持单票/合箱时，按折扣值打折各计费项并记一条折扣记录
        /// </summary>
        private ResponseCharging CheckDesignationDiscount(TR_TransportOrderMst mst, ResponseCharging response)
        {
            if (mst == null || response == null || response.ChargingList == null || response.ChargingList.Count == 0) return response;
            var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0, null);
            int designationID = fromList.Select(a => a.DesignationDiscountID ?? 0).FirstOrDefault(a => a > 0);
            if (designationID == 0) return response;
            DateTime now = DateTime.Now;
            Dis_DesignationDiscount designation = Get<Dis_DesignationDiscount>(a => a.ID == designationID && a.StatusFlag == true && a.DeleteUser == 0 && a.StartTime <= now && a.EndTime >= now);
            if (designation == null || !designation.DiscountValue.HasValue) return response;
            if (fromList.Count == 1 ? designation.SupportSingle != true : designation.SupportMerger != true) return response;
            Dis_Discount discount = InsertDesignationDiscountInfo(designation.DiscountValue.Value, designation.Description);
            foreach (var item in response.ChargingList)
            {
                item.DiscountID = discount.Id ?? 0;
                item.DiscountName = designation.Description;
                item.DiscountValue = designation.DiscountValue.Value;
                item.CharingDiscountValue = Math.Round(item.ChargingValue * designation.DiscountValue.Value, 2);
                item.UseCouponFlag = designation.SupportCoupon == true;
            }
            response.UseCouponFlag = designation.SupportCoupon == true;
            response.TotalAmountDiscount = response.ChargingList.Sum(a => a.CharingDiscountValue);
            return response;
        }

        /// <summary>
        /// 免单机会(Dis_FreeOrderRecord)：会员在该仓库、产品渠道还有未用完的次数(UserNum 小于 Num)时，对应计费项免费
        /// </summary>
        private ResponseCharging CheckFreeChance(ResponseCharging response, ChargingParam param)
        {
            if (response == null || response.ChargingList == null || response.ChargingList.Count == 0) return response;
            var records = GetList<Dis_FreeOrderRecord>(0, null, a => a.UserId == param.UserID && a.WareHouseId == param.WarehouseID && a.ProductChannelId == param.ProductID && a.DeleteUser == 0)
                .Where(a => (a.UserNum ?? 0) < (a.Num ?? 0)).ToList();
            foreach (var record in records)
            {
                var item = response.ChargingList.FirstOrDefault(a => a.ChargingTypeID == record.FreightTypeId && a.FreeOrderRecordId == 0);
                if (item == null) continue;
                item.FreeOrderRecordId = record.Id.Value;
                item.CharingDiscountValue = 0;
            }
            response.TotalAmountDiscount = response.ChargingList.Sum(a => a.CharingDiscountValue);
            return response;
        }
    }
}
