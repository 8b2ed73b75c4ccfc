/*
 * Computes a shipment's freight amount from configured price tables. A request with a channel code
 * or channel ID and a user is traced to the user's group, then to the price rules active at a
 * given time for that channel, warehouse and group. Alternatively, a recipient province is traced
 * through the zone tables to an active zone scheme and a rule. The weight is converted into the
 * chosen rule's weight unit, the matching weight bands are selected and summed, and the total is
 * rounded to two decimals. Each failed check returns an empty result with an error message, and an
 * internal amount of -1 marks a missing band.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Beyond.Param.Enum;

namespace Beyond.Business.Price
{
    public partial class PRI_PriceRuleBLL : BaseBLL
    {
        /// <summary>
        /// Shared by every call on this instance. Only the price-ID overload of
        /// FreightAmountCalculate uses it.
        /// </summary>
        private PRI_PriceFreightValueBLL priceFreightValueBLL = new PRI_PriceFreightValueBLL();

        /// <summary>
        /// 运费试算（根据用户ID获取用户组再切换价格表来获取运费）
        /// </summary>
        public PriceFreightResult FreightCalculate(PriceFreightParam param)
        {
            // A non-empty channel code takes precedence, so ChannelID is read only when the code
            // is null or empty.
            if (!string.IsNullOrEmpty(param.ChannelCode))
            {
                return FreightCalculate(param.ChannelCode, param.WarehouseID, param.UserID, param.Weight, param.WeightUnit);
            }

            return FreightCalculate(param.ChannelID, param.WarehouseID, param.UserID, param.Weight, param.WeightUnit);
        }

        /// <summary>
        /// 运费试算（根据物流渠道编号、用户ID获取用户组再切换价格表来获取运费）
        /// </summary>
        public PriceFreightResult FreightCalculate(string channelCode, int warehouseID, int userID, decimal weight, int weightUnit)
        {
            Transport.Tst_TransportChannelBLL transportChannelBLL = new Transport.Tst_TransportChannelBLL();
            Tst_TransportChannel transportChannel = transportChannelBLL.GetEntityByCode(channelCode);
            // An unknown code stops here with an error result, before any user or price lookup.
            if (transportChannel == null)
            {
                return PriceFreightResult.CreateEmpty(string.Format("(Tst_TransportChannel)表中不存在(channelCode)为({0})的记录", channelCode));
            }

            return FreightCalculate(transportChannel.ChannelID.Value, warehouseID, userID, weight, weightUnit);
        }

        /// <summary>
        /// 运费试算（根据用户ID获取用户组再切换价格表来获取运费）
        /// </summary>
        public PriceFreightResult FreightCalculate(int channelID, int warehouseID, int userID, decimal weight, int weightUnit)
        {
            Member.Mem_UserDtlBLL userDtlBLL = new Member.Mem_UserDtlBLL();
            Mem_UserDtl userDtl = userDtlBLL.GetEntityByID(userID);
            // Prices are looked up by group. A user with no detail record, or with a missing or
            // non-positive GroupID, gets an error result.
            if (userDtl != null && userDtl.GroupID.HasValue && userDtl.GroupID.Value > 0)
            {
                return FreightCalculateByGroupID(channelID, warehouseID, userDtl.GroupID.Value, weight, weightUnit);
            }
            else
            {
                return PriceFreightResult.CreateEmpty(string.Format("(Mem_UserDtl)表中UserID为({0})的(GroupID)字段不是有效的记录", userID));
            }
        }

        /// <summary>
        /// 运费试算（根据用户组编号获取）
        /// </summary>
        public PriceFreightResult FreightCalculateByGroupID(int channelID, int warehouseID, int groupID, decimal weight, int weightUnit)
        {
            // Uses the application server's local clock, while FreightCalculateByProvince takes
            // its time from GetDBDatetime.
            return FreightCalculateByGroupID(channelID, warehouseID, groupID, weight, weightUnit, DateTime.Now);
        }

        /// <summary>
        /// 运费试算（根据用户组编号获取）
        /// </summary>
        public PriceFreightResult FreightCalculateByGroupID(int channelID, int warehouseID, int groupID, decimal weight, int weightUnit, DateTime datatime)
        {
            List<PRI_PriceRule> priceRuleList = GetEffectivePriceRuleList(channelID, warehouseID, groupID, datatime);
            if (priceRuleList == null || priceRuleList.Count < 1)
            {
                return PriceFreightResult.CreateEmpty(string.Format("渠道({0})仓库({1})用户组({2})在时间({3})内没有设置有效的价格表", channelID, warehouseID, groupID, datatime.ToString("yyyy-MM-dd HH:mm:ss")));
            }

            SystemBase.Sys_WeightUnitConverterBLL convBLL = new SystemBase.Sys_WeightUnitConverterBLL();
            // Only the first active rule is used. When several rules overlap in time, the one
            // GetList returns first decides the weight unit, the price values and the currency.
            decimal weight_New = convBLL.WeightUnitConverter(weight, weightUnit, priceRuleList[0].WeightUnitID.Value);
            decimal amount = FreightAmountCalculate(priceRuleList[0].PriceID.Value, weight_New);
            // A negative amount is the -1 returned by FreightAmountCalculate when no weight band
            // matched the converted weight.
            if (amount < 0)
            {
                return PriceFreightResult.CreateEmpty(string.Format("价格表(ID为{0})在(重量{1}重量单位{2})的设置有问题", priceRuleList[0].PriceID.Value, weight_New, priceRuleList[0].WeightUnitID.Value));
            }

            PriceFreightResult result = new PriceFreightResult();
            result.CurrencyID = priceRuleList[0].CurrencyID.Value;
            result.Amount = amount;
            return result;
        }

        /// <summary>
        /// 运费试算（按收件省份所属分区：PRI_ZoneCity → PRI_ZoneDivision → 有效的 PRI_ZoneScheme，取该分区的价格值；重量换成其价格表的重量单位）
        /// </summary>
        public PriceFreightResult FreightCalculateByProvince(string province, decimal weight, int weightUnit)
        {
            DateTime now = GetDBDatetime();
            // Any link of the province, division and scheme chain can be missing. A null at any
            // step leaves scheme null and gives one error result naming the province.
            PRI_ZoneCity zoneCity = Get<PRI_ZoneCity>(a => a.Province == province && a.DeleteUser == 0);
            PRI_ZoneDivision division = zoneCity == null ? null : Get<PRI_ZoneDivision>(a => a.ZoneDivisionID == zoneCity.ZoneDivisionID && a.DeleteUser == 0);
            PRI_ZoneScheme scheme = division == null ? null : Get<PRI_ZoneScheme>(a => a.ZoneID == division.ZoneID && a.Status == true && a.DeleteUser == 0 && a.BeginDateTime <= now && a.EndDateTime >= now);
            if (scheme == null)
            {
                return PriceFreightResult.CreateEmpty(string.Format("省份({0})没有有效的分区方案", province));
            }

            List<PRI_PriceFreightValue> valueList = GetList<PRI_PriceFreightValue>(0, null, a => a.ZoneID == scheme.ZoneID && a.DeleteUser == 0);
            // Values with no PriceID map to 0 here. The distinct IDs limit the rule search to
            // tables that have values for this zone.
            var priceIDs = valueList.Select(a => a.PriceID ?? 0).Distinct().ToList();
            // Unlike the group path, this query does not filter rules by channel, warehouse or
            // group. Only PriceStatus 1 and an inclusive date window count, and the first match
            // wins.
            PRI_PriceRule priceRule = GetList<PRI_PriceRule>(0, null, a => priceIDs.Contains(a.PriceID.Value) && a.PriceStatus == 1 && a.BeginDateTime <= now && a.EndDateTime >= now).FirstOrDefault();
            if (priceRule == null)
            {
                return PriceFreightResult.CreateEmpty(string.Format("分区方案({0})没有有效的价格表", scheme.ZoneID));
            }

            decimal weight_New = new SystemBase.Sys_WeightUnitConverterBLL().WeightUnitConverter(weight, weightUnit, priceRule.WeightUnitID.Value);
            // Only the zone's values that belong to the chosen rule's table are priced, so values
            // from other tables in the same zone are ignored.
            decimal amount = FreightAmountCalculate(valueList.Where(a => a.PriceID == priceRule.PriceID).ToList(), weight_New);
            if (amount < 0)
            {
                return PriceFreightResult.CreateEmpty(string.Format("价格表(ID为{0})分区({1})在(重量{2})的设置有问题", priceRule.PriceID.Value, scheme.ZoneID, weight_New));
            }

            PriceFreightResult result = new PriceFreightResult();
            result.CurrencyID = priceRule.CurrencyID.Value;
            result.Amount = amount;
            return result;
        }

        /// <summary>
        /// 获取运费
        /// </summary>
        private decimal FreightAmountCalculate(int priceID, decimal weight)
        {
            return FreightAmountCalculate(priceFreightValueBLL.GetPriceFreightValueListByPriceID(priceID), weight);
        }

        /// <summary>
        /// 按给定的价格值列表获取运费
        /// </summary>
        private decimal FreightAmountCalculate(List<PRI_PriceFreightValue> allList, decimal weight)
        {
            // An empty selection returns -1 rather than 0, so callers can tell a missing band from
            // a zero price.
            List<PRI_PriceFreightValue> priceFreightValueList = GetPriceFreightValueByPriceID(allList, weight);
            if (priceFreightValueList == null || priceFreightValueList.Count < 1)
            {
                return -1;
            }

            decimal amount = 0;
            decimal amountValue;
            // Items are summed in selection order. RenewalWeight items keep adding, and the first
            // item of any other type is added and then ends the loop.
            foreach (var value in priceFreightValueList)
            {
                amountValue = FreightAmountValueCalculate(value, weight);
                amount = amount + amountValue;
                if (value.FreightTypeID != EnumFreightType.RenewalWeight)
                {
                    break;
                }
            }

            // Math.Round with no mode rounds midpoints to even, so 1.245 becomes 1.24 and 1.255
            // becomes 1.26.
            return Math.Round(amount, 2);
        }

        /// <summary>
        /// 根据价格表编号获取价格值列表（按重量段返回）
        /// </summary>
        private List<PRI_PriceFreightValue> GetPriceFreightValueByPriceID(List<PRI_PriceFreightValue> allList, decimal weight)
        {
            List<PRI_PriceFreightValue> resultList = new List<PRI_PriceFreightValue>();
            foreach (var item in allList)
            {
                // A band missing either bound is skipped.
                if (item.EndWeight != null && item.StartWeight != null)
                {
                    // Bands are open at the start and closed at the end. A weight equal to
                    // StartWeight belongs to the lower band, and a weight of 0 matches no band
                    // that starts at 0.
                    if (item.StartWeight < weight && weight <= item.EndWeight)
                    {
                        resultList.Add(item);
                    }
                    else if (item.StartWeight < weight && item.EndWeight <= weight && resultList.Count <= 0)
                    {
                        // Reached for a band lying wholly below the weight, but only while nothing
                        // is selected yet. For example, bands (0,1] then (1,5] with weight 2.5
                        // select both. Listed as (1,5] then (0,1], they select only (1,5], because
                        // the list is already non-empty.
                        resultList.Add(item);
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// 获取运费值
        /// </summary>
        private decimal FreightAmountValueCalculate(PRI_PriceFreightValue priceFreightValue, decimal weight)
        {
            // A TotalPrice band charges its PriceValue as a flat sum regardless of weight. Every
            // other type is charged per unit of weight.
            if (priceFreightValue.FreightTypeID == EnumFreightType.TotalPrice)
            {
                return priceFreightValue.PriceValue.Value;
            }

            return GetWeightUnitNumber(priceFreightValue, weight) * priceFreightValue.PriceValue.Value;
        }

        /// <summary>
        /// 获取计费单位数
        /// </summary>
        private decimal GetWeightUnitNumber(PRI_PriceFreightValue priceFreightValue, decimal weight)
        {
            decimal weight_Temp = weight;
            // Weight above the band's EndWeight is capped at EndWeight, so a band charges only up
            // to its own upper bound.
            if (priceFreightValue.EndWeight.HasValue && priceFreightValue.EndWeight.Value < weight_Temp)
            {
                weight_Temp = priceFreightValue.EndWeight.Value;
            }

            // For RenewalWeight bands with a positive StartWeight, only the weight above
            // StartWeight is counted.
            if (priceFreightValue.FreightTypeID == EnumFreightType.RenewalWeight && priceFreightValue.StartWeight.HasValue && priceFreightValue.StartWeight.Value > 0)
            {
                weight_Temp = weight_Temp - priceFreightValue.StartWeight.Value;
            }

            if (priceFreightValue.UnitWeight.HasValue && priceFreightValue.UnitWeight.Value > 0)
            {
                // Partial units round up. For a renewal band (1,5] with UnitWeight 0.5, weight 2.3
                // gives 1.3 / 0.5 = 2.6, rounded up to 3. Weight 7 is capped to 5, giving 4 / 0.5
                // = 8.
                return Math.Ceiling(weight_Temp / priceFreightValue.UnitWeight.Value);
            }

            // Without a positive UnitWeight the unit count is 0, so a band that is not TotalPrice
            // adds nothing.
            return 0;
        }

        /// <summary>
        /// 根据物流渠道编号、仓库编号、用户ID获取有效价格表
        /// </summary>
        public List<PRI_PriceRule> GetEffectivePriceRuleList(int channelID, int warehouseID, int userID)
        {
            Member.Mem_UserDtlBLL userDtlBLL = new Member.Mem_UserDtlBLL();
            Mem_UserDtl userDtl = userDtlBLL.GetEntityByID(userID);
            // Returns null rather than an empty list when the user has no positive group ID, so
            // callers must check for both.
            if (userDtl != null && userDtl.GroupID.HasValue && userDtl.GroupID.Value > 0)
            {
                return GetEffectivePriceRuleList(channelID, warehouseID, userDtl.GroupID.Value, DateTime.Now);
            }

            return null;
        }

        /// <summary>
        /// 根据物流渠道编号、仓库编号、用户组获取指定时间内有效(PriceStatus=1)的价格表
        /// </summary>
        public List<PRI_PriceRule> GetEffectivePriceRuleList(int channelID, int warehouseID, int groupID, DateTime datatime)
        {
            // Both ends of the validity window are inclusive and PriceStatus must equal 1. Results
            // come back in whatever order GetList returns.
            return GetList<PRI_PriceRule>(0, null, a => a.ChannelID == channelID && a.WarehouseID == warehouseID && a.GroupID == groupID
                && a.PriceStatus == 1 && a.BeginDateTime <= datatime && a.EndDateTime >= datatime);
        }
    }
}
