/*
 * Chooses a transport channel for a transport order by matching channel rules, logs each step, and
 * estimates postage for the chosen rules. ChangeChannel loads the order's forecast masters,
 * details, items and recipient row into a ParamEntity. It then calls GetRules to narrow the
 * candidates to one rule, and GetChannelByRule to turn that rule into a channel id and store or
 * refresh a channel lock keyed by anyCode. RecordBSRLog writes a Log_BSR_Channel row through a
 * transaction scope at several points. GetPostage looks up one rate per forecast master by weight
 * and writes a failure log row if anything throws.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beyond.Business.Common
{
    public class CheckChannelBLL : BaseBLLTime
    {
        #region 验证入口
        /// <summary>
        /// Builds one Log_BSR_Channel row holding the message and commits it on its own scope. Code
        /// fields are stored as blank strings rather than null, and the order-related fields are
        /// filled only when fromList has entries.
        /// </summary>
        private void RecordBSRLog(ParamEntity paramEntity, string Message, bool flag = false)
        {
            TransactionScopeEntity tse = new TransactionScopeEntity();
            Beyond.Entity.DBEntity.Log_BSR_Channel log = new Log_BSR_Channel();
            log.AnyCode = string.IsNullOrEmpty(paramEntity.anyCode) ? "" : paramEntity.anyCode;
            if (paramEntity != null)
            {
                if (paramEntity.fromList != null && paramEntity.fromList.Count > 0)
                {
                    // Max over strings picks the greatest code by default string comparison, so
                    // for codes "A1" and "B2" the log gets "B2".
                    log.OSDeliveryCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.OSDeliveryCode).Max()) ? "" : paramEntity.fromList.Select(a => a.OSDeliveryCode).Max();
                    log.OrderCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.TransportOrderCode).Max()) ? "" : paramEntity.fromList.Select(a => a.TransportOrderCode).Max();
                    log.ProductID = paramEntity.productID;
                    log.ChannelCode = paramEntity.channelCode;
                    log.UserID = paramEntity.createUser;
                }
            }
            log.Message = Message;
            tse.AddTS(log);
            string msg = "";
            // Commits the scope that holds the log row; msg receives the handler's message text.
            new TransactionScopeHandler().Update(tse, ref msg);
        }

        #endregion

        #region 筛选规则的公用方法

        /// <summary>
        /// 根据渠道大类里面的商品种类构架一个符合过滤条件的词典  FromItem里面的ProductCatalogID是大类，商品种类有一个对应关系
        /// Key 产品种类id ，value 该产品种类的总数
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        private Dictionary<int, int> GetUniqueCatalog(List<TR_TransportFromItem> itemList)
        {
            // The result maps catalog id to a quantity. A catalog that repeats gets its summed
            // ProductNum, and a catalog that appears once gets its own ProductNum.
            Dictionary<int, int> result = new Dictionary<int, int>();
            //找出单一item的ProductCatalogID
            List<int> itemList1 = itemList.Select(a => a.ProductCatalogID.Value).Distinct().ToList();
            // This is true only when some catalog id appears more than once. Example: items (5,
            // qty 2), (5, qty 3), (7, qty 1) give 2 distinct ids for 3 items, so the result is
            // {5:5, 7:1}.
            if (itemList1.Count < itemList.Count)
            {
                foreach (var item in itemList1)
                {
                    // ProductNum.Value and ProductCatalogID.Value assume both fields are set on
                    // every item.
                    int count = itemList.Where(a => a.ProductCatalogID == item).ToList().Select(a => a.ProductNum.Value).Sum();
                    result.Add(item, count);
                }
            }
            else
            {
                // Every catalog id is unique on this path, so Add cannot hit a duplicate key.
                foreach (var item in itemList)
                {
                    // Only one item matches, so Max returns that item's own ProductNum; items (5,
                    // qty 2), (7, qty 1) give {5:2, 7:1}.
                    int count = itemList.Where(a => a.ProductCatalogID == item.ProductCatalogID).ToList().Select(a => a.ProductNum.Value).Max();
                    result.Add(item.ProductCatalogID.Value, count);
                }
            }
            return result;
        }

        #endregion

        #region 渠道规则
        public List<int> GetRules(ParamEntity paramEntity)
        {
            //筛选完成的规则
            List<int> resultList = new List<int>();

            #region 1.获取所有从TR_TransportFromMst匹配过来的条件

            var ruleDAO = new Dao.BSR_ChannelRuleDAO();
            // Each returned candidate carries RuleID, IsDefault and WeightScore, which the
            // selection below relies on.
            var dtoProductList = ruleDAO.GetDTORuleList(paramEntity);
            var productIDList = dtoProductList.Select(q => q.RuleID).ToList();

            #endregion

            #region 组合渠道
            //如果productIDList是空的就算group里面有人选了渠道，但所有人都还是要组合渠道的
            //现在只想拿一个渠道的规则出来，那样不如只要取第一个渠道的第一个规则就行了，这样就不用建字典了
            if (dtoProductList.Count > 1)
            {
                //有客户选渠道
                var defChannelProducts = dtoProductList.Where(a => a.IsDefault).ToList();
                // When any candidate is marked default, only the default candidates compete for
                // the highest score.
                if (defChannelProducts.Count > 0)
                {
                    dtoProductList = defChannelProducts;
                    resultList = dtoProductList.Where(a => a.WeightScore == dtoProductList.Max(m => m.WeightScore)).Select(f => f.RuleID).ToList();
                }
                // Keeps every rule whose WeightScore equals the maximum; scores 3, 5, 5 leave two
                // rules.
                resultList = dtoProductList.Where(a => a.WeightScore == dtoProductList.Max(m => m.WeightScore)).Select(f => f.RuleID).ToList();
                if (resultList.Count > 1)
                {
                    // On a tie only the first rule in DAO order survives, and the tie is logged as
                    // a probable rule-setup error.
                    resultList.RemoveRange(1, resultList.Count - 1);
                    RecordBSRLog(paramEntity, "出现了同优先级的规则，数据库中的规则设置可能有误 Beyond.BLL.Common.CheckChannelBLL.GetRules" + paramEntity.productID.ToString(), flag: true);
                }
            }
            else if (dtoProductList.Count == 1)
                resultList.Add(dtoProductList[0].RuleID);
            #endregion

            #region 试运行
            // Logs the single chosen rule, or -1 when nothing matched (zero candidates).
            RecordBSRLog(paramEntity, "只选择到渠道规则：" + (resultList.Count == 0 ? "-1" : resultList[0].ToString()));
            #endregion

            return resultList;
        }

        /// <summary>
        /// 按渠道规则为转运单重新选渠道：以其预报单、明细、商品和收件信息筛选规则，返回规则渠道的编码；选不到时返回空串
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public string ChangeChannel(string transportOrderCode)
        {
            if (string.IsNullOrEmpty(transportOrderCode)) return string.Empty;
            // Only forecast masters with DeleteUser == 0 take part; with none, no channel can be
            // chosen.
            var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0);
            if (fromList.Count == 0) return string.Empty;
            // A null master id becomes 0 here, so it matches no detail or item row.
            var fromIDs = fromList.Select(a => a.TransportFormMstID ?? 0).ToList();
            var fromDtlList = GetList<TR_TransportFromDtl>(0, null, a => fromIDs.Contains(a.TransportFormMstID.Value));
            var itemList = GetList<TR_TransportFromItem>(0, null, a => fromIDs.Contains(a.TransportFormMstID.Value) && a.DeleteUser == 0);
            // The order master and its detail row may be missing; the recipient fields below then
            // fall back to empty strings.
            var orderMst = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == transportOrderCode);
            var orderDtl = orderMst == null ? null : Get<TR_TransportOrderDtl>(a => a.TransportOrderID == orderMst.TransportOrderID);
            // Channel, product, user, warehouse and master id come from the first forecast master,
            // while weight sums all masters. DeclareValue uses ProductTotalAmount, or else unit
            // price times quantity, so null total, 12.5 × 4 gives 50.
            ParamEntity paramEntity = new ParamEntity
            {
                anyCode = orderMst == null ? "" : (orderMst.DomesticDeliveryCode ?? ""),
                channelCode = fromList[0].ChannelCode,
                productID = fromList[0].ProductChannelID ?? 0,
                createUser = fromList[0].CreateUser ?? 0,
                weight = fromList.Sum(a => a.Weight ?? 0),
                warehouseID = fromList[0].WarehouseID ?? 0,
                transportFromMstID = fromList[0].TransportFormMstID ?? 0,
                fromList = fromList,
                fromDtlList = fromDtlList,
                itemList = itemList,
                dicItemList = GetUniqueCatalog(itemList),
                province = orderDtl == null ? "" : orderDtl.Province,
                EnglishNameOfCountry = orderDtl == null ? "" : orderDtl.CountryOfDestination,
                PostCode = orderDtl == null ? "" : orderDtl.PostCode,
                IdCardNo = orderDtl == null ? "" : orderDtl.IDCard,
                DeclareValue = itemList.Sum(a => a.ProductTotalAmount ?? (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0))
            };
            var rules = GetRules(paramEntity);
            if (rules.Count == 0) return string.Empty;
            // Only the first rule is used; GetChannelByRule also writes the channel lock when
            // anyCode is present.
            int channelID = GetChannelByRule(paramEntity, rules[0]);
            var channel = channelID > 0 ? Beyond.Business.Cache.CacheManager.GetTransportChannel(channelID) : null;
            // A failed rule lookup (-1) or a channel missing from the cache both produce an empty
            // string.
            return channel == null ? string.Empty : channel.ChannelCode;
        }

        /// <summary>
        /// 通过渠道规则获得渠道
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        public int GetChannelByRule(ParamEntity paramEntity, int ruleID)
        {
            // The method returns -1 when no rule row is found, otherwise the ChannelID of the
            // first row returned.
            int result = -1;
            DataAccess<BSR_ChannelRule> daBSRChannelProduct = new DataAccess<BSR_ChannelRule>();
            BSR_ChannelRule channelProduct = new BSR_ChannelRule()
            {
                RuleID = ruleID,
            };
            // The query is built from a BSR_ChannelRule that has only RuleID set.
            var query = daBSRChannelProduct.GetList(channelProduct);
            if (query == null || query.Count == 0)
            {
                RecordBSRLog(paramEntity, "Beyond数据库中不存在：" + ruleID + "对应的渠道");
                return -1;
            }
            else
            {
                result = query.FirstOrDefault().ChannelID.Value;
            }
            #region 保存到渠道锁定记录表
            // A lock needs anyCode as its key, so without one the channel is returned unlocked and
            // only a log row is written.
            if (string.IsNullOrEmpty(paramEntity.anyCode))
            {
                RecordBSRLog(paramEntity, "没有电子面单号，不保存");
            }
            else
            {
                if (paramEntity != null)
                {
                    if (paramEntity.fromList != null && paramEntity.fromList.Count > 0)
                    {
                        // Warehouse and order code for the lock are taken from the first forecast
                        // master.
                        int warehouseid = paramEntity.fromList.Select(a => a.WarehouseID.Value).FirstOrDefault();

                        string ordercode = paramEntity.fromList.Select(a => a.TransportOrderCode).FirstOrDefault();

                        DataAccess<TR_TransportChannelLock> daLock = new DataAccess<TR_TransportChannelLock>();
                        // The lock row is looked up by anyCode. An existing row is overwritten
                        // with the current user, warehouse, order and time instead of adding a
                        // second row.
                        Beyond.Entity.DBEntity.TR_TransportChannelLock ent = daLock.GetById(paramEntity.anyCode);

                        if (ent == null)
                        {
                            ent = new Beyond.Entity.DBEntity.TR_TransportChannelLock();

                            ent.AnyCode = paramEntity.anyCode;
                            ent.CreateUser = paramEntity.createUser;
                            ent.WarehouseID = warehouseid;
                            ent.TransportOrderCode = ordercode;
                            ent.CreateDate = GetDBDatetime();
                            daLock.Add(ent);
                        }
                        else
                        {
                            ent.CreateUser = paramEntity.createUser;
                            ent.WarehouseID = warehouseid;
                            ent.TransportOrderCode = ordercode;
                            ent.CreateDate = GetDBDatetime();
                            daLock.Update(ent);
                        }
                    }
                }
                // Logs the locked channel id, which is the same value as result.
                RecordBSRLog(paramEntity, "锁定渠道Id:" + query.FirstOrDefault().ChannelID.Value);
            }
            #endregion
            return result;
        }
        #endregion

        #region 渠道预估运费
        /// <summary>
        ///读取渠道的预估邮费，显示给客户看
        /// </summary>
        /// <param name="paramEntity"></param>
        /// <param name="ruleids"></param>
        /// <returns></returns>
        public List<Dictionary<decimal, int>> GetPostage(ParamEntity paramEntity, List<int> ruleids)
        {
            // Each entry pairs a rate with its channel id, one entry per forecast master in
            // fromList order.
            var result = new List<Dictionary<decimal, int>>();
            var channelidlists = new List<int>();
            var daRule = new DataAccess<BSR_ChannelRule>();
            try
            {
                // Every rule id is resolved to its channel first; a missing rule throws here and
                // lands in the catch block.
                foreach (var ruleid in ruleids)
                {
                    channelidlists.Add(daRule.GetById(ruleid).ChannelID.Value);
                }
                foreach (var fromItem in paramEntity.fromList)
                {
                    // A master without a weight is priced as weight 0.
                    var weightparam = fromItem.Weight == null ? 0 : fromItem.Weight.Value;
                    var weightlist = new Dao.BSR_ChannelIDCardRateDAO().GetDTOBy_ChannelIDAndW(channelidlists, weightparam);
                    // Only the first rate row is kept. When no row matches, FirstOrDefault adds a
                    // null entry, so the list length still equals fromList.Count.
                    result.Add(weightlist.Select(item => new Dictionary<decimal, int>() { { item.Rate.Value, item.ChannelID } }).FirstOrDefault());
                }
                return result;
            }
            catch (Exception ex)
            {
                // Failure details go to Log_BSR_FailedResult, a separate table from the channel
                // log.
                TransactionScopeEntity tsen = new TransactionScopeEntity();
                Beyond.Entity.DBEntity_Log.Log_BSR_FailedResult failLog = new Beyond.Entity.DBEntity_Log.Log_BSR_FailedResult();
                if (paramEntity != null)
                {
                    // Message, source, inner exception and stack trace are appended with no
                    // separator between them.
                    StringBuilder msgs = new StringBuilder();
                    if (ex.Message != null)
                        msgs.Append(ex.Message);
                    if (ex.Source != null)
                        msgs.Append(ex.Source);
                    if (ex.InnerException != null)
                        msgs.Append(ex.InnerException);
                    if (ex.StackTrace != null)
                        msgs.Append(ex.StackTrace);
                    failLog.Message = msgs.ToString();
                    if (paramEntity.fromList != null && paramEntity.fromList.Count > 0)
                    {
                        failLog.OSDeliveryCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.OSDeliveryCode).Max()) ? "" : paramEntity.fromList.Select(a => a.OSDeliveryCode).Max();
                        failLog.OrderCode = string.IsNullOrEmpty(paramEntity.fromList.Select(a => a.TransportOrderCode).Max()) ? "" : paramEntity.fromList.Select(a => a.TransportOrderCode).Max();
                    }
                    failLog.AnyCode = string.IsNullOrEmpty(paramEntity.anyCode) ? "" : paramEntity.anyCode;
                }
                tsen.AddTS(failLog);
                var msgss = "";
                new TransactionScopeHandler().Update(tsen, ref msgss);
                // On any exception the caller gets an empty list, not a partial result.
                return new List<Dictionary<decimal, int>>();
            }
        }
        #endregion
    }
}
