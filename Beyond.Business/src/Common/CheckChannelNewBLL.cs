/*
 * Filters cached channel configuration to work out which channel rules fit a parcel described by a
 * ParamEntity, and can queue a channel log entry. checkMainChannelRule returns whole rule rows
 * that pass the weight range and the per-catalog quantity limit. The other check methods return
 * rule IDs matched by warehouse, customer, product, included or excluded cargo types, cargo
 * counts, country, postcode, province or declared value. Several take an optional rule ID list
 * and, when it is given, keep only IDs in it. Each check reads its data from CacheManager and
 * ignores rows whose DeleteUser is not 0.
 */
using Beyond.Business.Cache;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beyond.Business.Common
{
    public class CheckChannelNewBLL : BaseBLLTime
    {
        /// <summary>
        /// 记录渠道日志
        /// </summary>
        void RecordBSRLog(ParamEntity paramEntity, string Message, bool flag = false)
        {
            // A null parameter sends nothing at all.
            if (paramEntity == null)
                return;
            var log = new Log_BSR_Channel();
            // A null or empty anyCode is stored as an empty string.
            log.AnyCode = string.IsNullOrEmpty(paramEntity.anyCode) ? "" : paramEntity.anyCode;
            log.Message = Message;
            // Codes, product, channel, user and audit fields are only filled when fromList has
            // entries; otherwise the queued log carries just AnyCode and Message.
            if (paramEntity.fromList != null && paramEntity.fromList.Count > 0)
            {
                // Max over the strings picks the greatest code under the default string comparer
                // and skips nulls, e.g. "D100" and "D200" give "D200"; if every code is null the
                // result is null and is stored as "".
                log.OSDeliveryCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.OSDeliveryCode).Max()) ? "" : paramEntity.fromList.Select(a => a.OSDeliveryCode).Max();
                log.OrderCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.TransportOrderCode).Max()) ? "" : paramEntity.fromList.Select(a => a.TransportOrderCode).Max();
                log.ProductID = paramEntity.productID;
                log.ChannelCode = paramEntity.channelCode;
                log.UserID = paramEntity.createUser;
                log.CreateUser = paramEntity.createUser;
                log.CreateTime = DateTime.Now;
                // The 1900-01-01 dates and the zero users mark the record as never updated or
                // deleted, matching the DeleteUser == 0 filter the checks below use.
                log.UpdateTime = Convert.ToDateTime("1900-01-01 00:00:00");
                log.DeleteTime = Convert.ToDateTime("1900-01-01 00:00:00");
                log.UpdateUser = 0;
                log.DeleteUser = 0;
            }
            // The log is wrapped with the PTLogBSR function, serialized to JSON and sent through a
            // direct exchange to the insert-log queue.
            var request = new IboMessageRequest<Log_BSR_Channel, IboMqFuncEnum>(log, IboMqFuncEnum.PTLogBSR);
            IboMqHelper.DirectExchangeSendMsg(JsonConvert.SerializeObject(request), iboQueueEnum.IBO_INSERTLOG_QUEUE);
        }


        /// <summary>
        /// Returns full rule rows rather than IDs: a rule stays only if the parcel weight lies
        /// inside its inclusive min/max range and its SKU quantity limit covers the largest merged
        /// catalog quantity.
        /// </summary>
        List<BSR_ChannelRule> checkMainChannelRule(ParamEntity paramEntity)
        {
            var resultList = new List<BSR_ChannelRule>();

            resultList = CacheManager.GetChannelRules(true);

            //根据入库重量 判断渠道
            resultList = resultList.Where(x => x.DeleteUser == 0 && x.CR_ParcelWeightMax >= paramEntity.weight && x.CR_ParcelWeightMin <= paramEntity.weight).ToList();

            //根据sku数判断渠道 入库明细里不能每个SKU都数量1 需要合并数量
            if (paramEntity.itemList.Count > 0)
            {
                // The largest value in dicItemList is the binding quantity, e.g. {3:2, 7:5} gives
                // 5, so only rules with CR_ParcelSKUQuantity of 5 or more remain.
                var groupCount = paramEntity.dicItemList.Select(b => b.Value).Max();
                resultList = resultList.Where(x => x.CR_ParcelSKUQuantity >= groupCount).ToList();
            }


            return resultList;
        }

        List<int> checkWarehouseRule(ParamEntity paramEntity)
        {
            var warehouseRuleList = new List<BSR_ChannelWarehouse>();
            warehouseRuleList = CacheManager.GetChannelWarehouses(true);
            // Gives the IDs of rules configured for the parcel's warehouse.
            return warehouseRuleList.Where(x => x.DeleteUser == 0 && x.WarehouseID == paramEntity.warehouseID).Select(a => a.RuleID.Value).ToList();
        }

        List<int> checkCustomerRule(ParamEntity paramEntity, List<int> rules = null)
        {
            List<BSR_CustomerChannel> customerChannelList = CacheManager.GetCustomerChannels(true);
            // With a rule list, only the user's rules inside it are returned, so an empty list
            // yields nothing; with null, every rule linked to createUser is returned.
            if (rules != null) return customerChannelList.Where(x => x.DeleteUser==0 && x.UserID == paramEntity.createUser && rules.Contains(x.RuleID.Value)).Select(x => x.RuleID.Value).ToList();
            else
                return customerChannelList.Where(x => x.DeleteUser==0 && x.UserID == paramEntity.createUser).Select(x => x.RuleID.Value).ToList();
        }

        /// <summary>
        /// 检测产品配置
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <returns></returns>
        List<BSR_ChannelProduct> checkChannelProduct(ParamEntity paramEntity)
        {
            var ChannelProduct = new List<BSR_ChannelProduct>();
            ChannelProduct = CacheManager.GetChannelProducts(true);
            // Returns the product configuration rows for the parcel's productID, not rule IDs.
            return ChannelProduct.Where(x => x.DeleteUser == 0 && x.ProductID == paramEntity.productID).ToList();
        }

        /// <summary>
        /// 包括指定物品类型
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <returns></returns>
        List<int> checkChannelCargoTypeInclude(ParamEntity paramEntity, List<int> rules)
        {
            var resultList = new List<int>();
            List<BSR_ChannelCargoType> channelCargoTypes = CacheManager.GetChannelCargoTypes(true);
            // Rows flagged "I" list the catalogs a rule allows; only rules in the given list are
            // considered.
            channelCargoTypes = channelCargoTypes.Where(x => x.DeleteUser == 0 && x.CCT_IncludeSing == "I" && rules.Contains(x.RuleID.Value)).ToList();
            // With no include rows there is nothing to match, so the result is empty.
            if (channelCargoTypes == null || channelCargoTypes.Count <= 0) return resultList;
            // Distinct catalog IDs of the parcel's items; each item must carry a ProductCatalogID.
            var inputCatalogList = paramEntity.itemList.Select(a => a.ProductCatalogID.Value).Distinct().ToList();  // 物品有哪几个类型
            var eachRuleIdList = channelCargoTypes.Select(a => a.RuleID.Value).Distinct().ToList();  //每个渠道都有哪些类型
            foreach (var item in eachRuleIdList)
            {
                var temp = channelCargoTypes.Where(a => a.RuleID == item).Select(a => a.CatalogID.Value).ToList();
                // A rule qualifies when CompareList's result for its catalogs against the input
                // catalogs has as many entries as there are distinct input catalogs.
                if (CommonBLL.CompareList(temp, inputCatalogList).Count == inputCatalogList.Count)//已匹配的数量==输入数量
                    resultList.Add(item);
            }

            return resultList;
        }
        /// <summary>
        ///  排除指定物品类型
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <returns></returns>
        List<int> checkChannelCargoTypeExclude(ParamEntity paramEntity, List<int> rules)
        {
            var resultList = new List<int>();
            List<BSR_ChannelCargoType> channelCargoTypes = CacheManager.GetChannelCargoTypes(true);
            // Rows flagged "E" list the catalogs a rule forbids.
            channelCargoTypes = channelCargoTypes.Where(x => x.DeleteUser == 0 && x.CCT_IncludeSing == "E" && rules.Contains(x.RuleID.Value)).ToList();
            if (channelCargoTypes.Count <= 0) return resultList;
            var inputCatalogList = paramEntity.itemList.Select(a => a.ProductCatalogID.Value).Distinct().ToList();  // 物品有哪几个类型
            var eachRuleIdList = channelCargoTypes.Select(a => a.RuleID.Value).Distinct().ToList();  //每个渠道都有哪些类型
            foreach (var item in eachRuleIdList)
            {
                var temp = channelCargoTypes.Where(a => a.RuleID == item).Select(a => a.CatalogID.Value).ToList();
                // Sharing even one catalog puts the rule in the result, e.g. input catalogs {4, 9}
                // and rule 12 excluding {9} give [12]; the returned IDs are rules hit by
                // exclusion.
                if (inputCatalogList.Intersect(temp).Count() > 0) //有交集 说明命中这个渠道排除规则
                {
                    resultList.Add(item);
                }
            }

            return resultList;
        }

        /// <summary>
        ///  物品数量
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <returns></returns>
        List<int> checkChannelCargoCount(ParamEntity paramEntity, List<int> rules)
        {
            var resultList = new List<int>();
            // Reads every live cargo count row without narrowing by the rules argument.
            var CheckChannelCargoCounts = CacheManager.GetChannelCargoCounts(true).Where(x => x.DeleteUser == 0).ToList();  //所有物品的
            if (CheckChannelCargoCounts == null || CheckChannelCargoCounts.Count == 0) return resultList;
            // Each distinct rule is judged on its own.
            var ruleIdArray = CheckChannelCargoCounts.Select(a => a.RuleID.Value).Distinct().ToArray();
            foreach (var itemRule in ruleIdArray)
            {
                bool flag = false;

                var jsonCatalogList = CheckChannelCargoCounts.Where(a => a.RuleID == itemRule).ToList();//所有包裹物品数量的规则

                int[] tempCountIDArray = jsonCatalogList.Select(b => b.CatalogID.Value).ToArray();
                // Keeps only the parcel's catalogs that this rule limits, with their merged
                // quantities.
                Dictionary<int, int> CountDic = paramEntity.dicItemList.Where(a => a.Key.In(tempCountIDArray)).ToDictionary(a => a.Key, b => b.Value);

                if (CountDic.Count > 0)
                {
                    foreach (var forItem in CountDic)
                    {
                        var forTemp = CheckChannelCargoCounts.Where(a => a.RuleID == itemRule && a.CatalogID == forItem.Key).ToList(); //查出来的
                        // A catalog is skipped when the rule has no limit row or more than one for
                        // it.
                        if (forTemp.Count <= 0 || forTemp.Count > 1) continue;
                        // One catalog over its limit is enough to flag the rule, e.g. rule 5 caps
                        // catalog 3 at 10 and the parcel has 12, so 5 is returned; the result
                        // lists rules whose counts are exceeded.
                        if (forItem.Value > forTemp[0].CatalogCount)
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                if (flag)
                {
                    resultList.Add(itemRule);
                }

            }
            return resultList;

        }

        /// <summary>
        /// Maps each catalog ID to a quantity for the count-based checks.
        /// </summary>
        Dictionary<int, int> GetUniqueCatalog(List<TR_TransportFromItem> itemList)
        {
            Dictionary<int, int> inputItemOfCatalogIdAndCountList = new Dictionary<int, int>();
            // 物品有哪几个类型
            var inputCatalogList = itemList.Select(a => a.ProductCatalogID.Value).Distinct().ToList();
            int count;
            // When a catalog repeats, quantities are summed per catalog, e.g. items (3,2), (3,4),
            // (7,1) give {3:6, 7:1}.
            if (inputCatalogList.Count < itemList.Count) //物品类型小于实际数量
            {
                foreach (var item in inputCatalogList)
                {
                    count = itemList.Where(a => a.ProductCatalogID == item).ToList().Select(a => a.ProductNum.Value).Sum();
                    inputItemOfCatalogIdAndCountList.Add(item, count);
                }
            }
            else
            {
                // Here every item has its own catalog, so Max over the single match is that item's
                // ProductNum and Add never sees a duplicate key.
                foreach (var item in itemList) //已经全是不同的类型
                {
                    count = itemList.Where(a => a.ProductCatalogID == item.ProductCatalogID).ToList().Select(a => a.ProductNum.Value).Max();//数量只能最大 下面要查类型和数量来匹配
                    inputItemOfCatalogIdAndCountList.Add(item.ProductCatalogID.Value, count);
                }
            }

            return inputItemOfCatalogIdAndCountList;
        }

        /// <summary>
        /// 国家
        /// </summary>
        /// <returns></returns>
        List<int> checkChannelEnglishNameOfCountry(ParamEntity paramEntity, List<int> rules = null)
        {
            // A missing country matches no rule.
            if (string.IsNullOrEmpty(paramEntity.EnglishNameOfCountry)) return new List<int>();
            List<BSR_ChannelCountryDestination> channelCountryDestinationList = CacheManager.GetChannelCountryDestinations(true);
            // Country names must be equal under ordinary string equality, which is case-sensitive.
            if (rules != null) return channelCountryDestinationList.Where(x => x.DeleteUser == 0 && x.EnglishNameOfCountry == paramEntity.EnglishNameOfCountry && rules.Contains(x.RuleID.Value)).Select(a => a.RuleID.Value).ToList();
            else
                return channelCountryDestinationList.Where(x => x.DeleteUser == 0 && x.EnglishNameOfCountry == paramEntity.EnglishNameOfCountry).Select(a => a.RuleID.Value).ToList();
        }



        /// <summary>
        /// 邮政编码
        /// </summary>
        /// <returns></returns>
        List<int> checkChannelPostCode(ParamEntity paramEntity, List<int> rules = null)
        {
            // A missing postcode matches no rule; matching is exact string equality.
            if (string.IsNullOrEmpty(paramEntity.PostCode)) return new List<int>();
            List<BSR_ChannelPostCode> channelPostCodeList = CacheManager.GetChannelPostCodes(true);
            if (rules != null) return channelPostCodeList.Where(x => x.DeleteUser == 0 && x.PostCode == paramEntity.PostCode && rules.Contains(x.RuleID.Value)).Select(a => a.RuleID.Value).ToList();
            else
                return channelPostCodeList.Where(x => x.DeleteUser == 0 && x.PostCode == paramEntity.PostCode).Select(a => a.RuleID.Value).ToList();
        }

        /// <summary>
        /// 省或州
        /// </summary>
        /// <returns></returns>
        List<int> checkChannelProvince(ParamEntity paramEntity, List<int> rules = null)
        {
            // A missing province matches no rule; matching is exact string equality.
            if (string.IsNullOrEmpty(paramEntity.province)) return new List<int>();
            List<BSR_ChannelProvince> channelProvinces = CacheManager.GetChannelProvinces(true);
            if (rules != null) return channelProvinces.Where(x => x.DeleteUser == 0 && x.Province == paramEntity.province && rules.Contains(x.RuleID.Value)).Select(a => a.RuleID.Value).ToList();
            else
                return channelProvinces.Where(x => x.DeleteUser == 0 && x.Province == paramEntity.province).Select(a => a.RuleID.Value).ToList();
        }

        /// <summary>
        /// 申报价值
        /// </summary>
        /// <returns></returns>
        List<int> checkChannelDeclareValue(ParamEntity paramEntity, List<int> rules = null)
        {
            List<BSR_ChannelDeclearValue> channelDeclearValueList = CacheManager.GetChannelDeclearValues(true);
            // A row matches when the declared value lies inside its inclusive range, e.g. 50 fits
            // a row from 0 to 100.
            if (rules != null) return channelDeclearValueList.Where(x => x.DeleteUser == 0 && x.DeclearValue <= paramEntity.DeclareValue && x.MaxDeclearValue >= paramEntity.DeclareValue && rules.Contains(x.RuleID.Value)).Select(a => a.RuleID.Value).ToList();
            else
                return channelDeclearValueList.Where(x => x.DeleteUser == 0 && x.DeclearValue <= paramEntity.DeclareValue && x.MaxDeclearValue >= paramEntity.DeclareValue).Select(a => a.RuleID.Value).ToList();
        }
    }
}
