/*
 * Picks the channel rules that fit a parcel and scores them, and lists rates for channels by
 * weight. Rules are filtered in memory by weight and declared value. Their restriction lists are
 * then loaded in one query per category and checked rule by rule through Match.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beyond.Business.Common.Dao
{
    /// <summary>
    /// 渠道规则匹配结果：规则ID、是否客户默认渠道、匹配得分（命中的限定条件数）
    /// </summary>
    public class BSR_ChannelRuleDTO
    {
        public int RuleID { get; set; }
        /// <summary>
        /// The channel a matched rule routes to, always taken from a rule with a non-null
        /// ChannelID.
        /// </summary>
        public int ChannelID { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// The number of restriction categories the rule sets and the parcel hits, from 0 to 6.
        /// </summary>
        public int WeightScore { get; set; }
    }

    /// <summary>
    /// 渠道规则读取
    /// </summary>
    public class BSR_ChannelRuleDAO : BaseBLL
    {
        /// <summary>
        /// 取出与预报单条件相符的渠道规则：重量、申报价值在规则范围内；规则若限定了产品、仓库、客户、国家、省份、邮编，须命中其一。
        /// 每命中一类限定条件得一分；规则对该产品设了 Default 即为默认渠道
        /// </summary>
        public List<BSR_ChannelRuleDTO> GetDTORuleList(ParamEntity paramEntity)
        {
            var result = new List<BSR_ChannelRuleDTO>();
            // All non-deleted rules are loaded and then filtered. A null minimum means no lower
            // bound, and a null or zero maximum or declared-value cap means no upper bound. For
            // example, min 0.5 and max 0 accept 30.
            var rules = GetList<BSR_ChannelRule>(0, null, a => a.DeleteUser == 0)
                .Where(a => a.RuleID.HasValue && a.ChannelID.HasValue
                    && (a.CR_ParcelWeightMin == null || paramEntity.weight >= a.CR_ParcelWeightMin.Value)
                    && (a.CR_ParcelWeightMax == null || a.CR_ParcelWeightMax.Value == 0 || paramEntity.weight <= a.CR_ParcelWeightMax.Value)
                    && (a.CR_DeclareValue == null || a.CR_DeclareValue.Value == 0 || paramEntity.DeclareValue <= a.CR_DeclareValue.Value))
                .ToList();
            // With no candidate rules, the six restriction queries are skipped.
            if (rules.Count == 0) return result;
            var ruleIDs = rules.Select(a => a.RuleID.Value).Distinct().ToList();
            // Each restriction table is read once for all candidate rules and grouped per rule in
            // memory below.
            var products = GetList<BSR_ChannelProduct>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            var warehouses = GetList<BSR_ChannelWarehouse>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            var customers = GetList<BSR_CustomerChannel>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            var countries = GetList<BSR_ChannelCountryDestination>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            var provinces = GetList<BSR_ChannelProvince>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            var postCodes = GetList<BSR_ChannelPostCode>(0, null, a => ruleIDs.Contains(a.RuleID.Value) && a.DeleteUser == 0);
            foreach (var rule in rules)
            {
                int ruleID = rule.RuleID.Value, score = 0;
                // Checks run in order and stop at the first failed category, so a rule missing any
                // set restriction is dropped.
                if (!Match(products.Where(a => a.RuleID == ruleID).Select(a => a.ProductID ?? 0), paramEntity.productID, ref score)) continue;
                if (!Match(warehouses.Where(a => a.RuleID == ruleID).Select(a => a.WarehouseID ?? 0), paramEntity.warehouseID, ref score)) continue;
                if (!Match(customers.Where(a => a.RuleID == ruleID).Select(a => a.UserID ?? 0), paramEntity.createUser, ref score)) continue;
                // Countries compare upper-cased on both sides; provinces and postcodes below must
                // match exactly.
                if (!Match(countries.Where(a => a.RuleID == ruleID).Select(a => (a.EnglishNameOfCountry ?? "").ToUpper()), (paramEntity.EnglishNameOfCountry ?? "").ToUpper(), ref score)) continue;
                if (!Match(provinces.Where(a => a.RuleID == ruleID).Select(a => a.Province ?? ""), paramEntity.province ?? "", ref score)) continue;
                if (!Match(postCodes.Where(a => a.RuleID == ruleID).Select(a => a.PostCode ?? ""), paramEntity.PostCode ?? "", ref score)) continue;
                result.Add(new BSR_ChannelRuleDTO
                {
                    RuleID = ruleID,
                    ChannelID = rule.ChannelID.Value,
                    IsDefault = products.Any(a => a.RuleID == ruleID && a.ProductID == paramEntity.productID && a.Default == true),
                    WeightScore = score
                });
            }
            return result;
        }

        /// <summary>
        /// 规则未设此类条件时放行不计分；设了则须命中，命中计一分
        /// </summary>
        private static bool Match<T>(IEnumerable<T> ruleValues, T value, ref int score)
        {
            // For example, a rule whose warehouses are {1, 2} passes warehouse 2 and adds one
            // point, fails warehouse 3, and passes without a point when it lists no warehouses.
            var list = ruleValues.ToList();
            if (list.Count == 0) return true;
            if (!list.Contains(value)) return false;
            score++;
            return true;
        }
    }

    /// <summary>
    /// 渠道费率
    /// </summary>
    public class BSR_ChannelIDCardRateDTO
    {
        public int ChannelID { get; set; }
        public int RuleId { get; set; }
        public decimal? Rate { get; set; }
        /// <summary>
        /// Sort key for the result, ascending.
        /// </summary>
        public int OrderLevel { get; set; }
    }

    /// <summary>
    /// 渠道费率读取
    /// </summary>
    public class BSR_ChannelIDCardRateDAO : BaseBLL
    {
        /// <summary>
        /// 按渠道与重量取费率：渠道的规则重量范围包含该重量，按优先级(OrderLevel)排序
        /// </summary>
        public List<BSR_ChannelIDCardRateDTO> GetDTOBy_ChannelIDAndW(List<int> channelIDs, decimal weight)
        {
            // Uses the same weight bounds as rule matching, but does not check declared value or
            // restrictions.
            var rules = GetList<BSR_ChannelRule>(0, null, a => channelIDs.Contains(a.ChannelID.Value) && a.DeleteUser == 0)
                .Where(a => a.RuleID.HasValue
                    && (a.CR_ParcelWeightMin == null || weight >= a.CR_ParcelWeightMin.Value)
                    && (a.CR_ParcelWeightMax == null || a.CR_ParcelWeightMax.Value == 0 || weight <= a.CR_ParcelWeightMax.Value))
                .ToList();
            if (rules.Count == 0) return new List<BSR_ChannelIDCardRateDTO>();
            var ruleIDs = rules.Select(a => a.RuleID.Value).ToList();
            var rates = GetList<Bsr_ChannelIDCardRate>(0, null, a => ruleIDs.Contains(a.RuleId.Value) && a.DeleteUser == 0);
            // Rates with a null Rate are dropped. Each rule may yield several entries, whose
            // channel is looked up from its rule; OrderBy keeps the source order among equal
            // levels.
            return rates.Where(a => a.Rate.HasValue)
                .Select(a => new BSR_ChannelIDCardRateDTO { ChannelID = rules.First(r => r.RuleID == a.RuleId).ChannelID.Value, RuleId = a.RuleId.Value, Rate = a.Rate, OrderLevel = a.OrderLevel })
                .OrderBy(a => a.OrderLevel).ToList();
        }
    }
}
