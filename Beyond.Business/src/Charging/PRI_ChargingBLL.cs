/*
 * Computes shipping charges from price tables, either for a stored transport order or for loose
 * inputs such as channel, warehouse, member and weight. The order path runs
 * PrepareCharingTemporaryParam, then ChargingResultByTime and PrepareChargingAmount, and finishes
 * with CheckDesignationDiscount and CheckFreeChance. PrepareChargingAmount groups price rows by
 * charge kind and runs each group through FreightAmountCalculate, GetPriceFreightValueByPriceID
 * and FreightAmountValueCalculate. HandleCouponAndWallet then totals the lines. One mutable
 * ChargingParam is shared along the whole path: ChargingResultByTime overwrites its Weight and
 * CurrencyID, and each tier match overwrites ChargingModeNumber, so later steps read values set by
 * earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Beyond.Param.Charging;
using Beyond.Param.Transport;
using Hqew.DMSFrame.Entity.ExpressionClips;
using BeyondV3.Utility;
using Beyond.Business.Finance;
using Beyond.Common;
using Beyond.Param.Common;

using Beyond.Business.SystemBase;
using Beyond.Param.Enum;

namespace Beyond.Business.Charging
{
    /// <summary>
    /// 计费逻辑处理类
    /// </summary>
    public partial class PRI_ChargingBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region  校正的基本方法

        /// <summary>
        /// 页面裸测工具
        /// </summary>
        /// <returns></returns>
        public ResponseCharging TestCharing()
        {
            // Returns a fixed sample response without touching the database; each line's
            // discounted value is its ChargingValue times DiscountValue, for example 100 × 0.5 =
            // 50.
            ResponseCharging rc = new ResponseCharging();
            ChargingDetail detail;
            List<ChargingDetail> list = new List<ChargingDetail>();
            detail = new ChargingDetail() { ChargingTypeID = 1, ChargingTypeName = "运费", ChargingValue = 100, CharingDiscountValue = 50, DiscountID = 1, DiscountValue = 0.5m, DiscountName = "5折优惠活动" };
            list.Add(detail);
            detail = new ChargingDetail() { ChargingTypeID = 1, ChargingTypeName = "合箱费", ChargingValue = 100, CharingDiscountValue = 70, DiscountID = 1, DiscountValue = 0.7m, DiscountName = "7折优惠活动" };
            list.Add(detail);
            detail = new ChargingDetail() { ChargingTypeID = 1, ChargingTypeName = "加固包装费", ChargingValue = 100, CharingDiscountValue = 80, DiscountID = 1, DiscountValue = 0.8m, DiscountName = "8折优惠活动" };
            list.Add(detail);
            rc.CurrencyID = 1;
            rc.ChargingList = list;
            return rc;
        }


        /// <summary>
        /// 获取临时的计费结果  -TempFreight
        /// </summary>
        /// <param name="ddCode">单号</param>
        /// <returns>计费结果</returns>
        public ResponseCharging ChargingTemporaryResult(string ddCode, DateTime chargingTime, string provinceName = "", bool hasRecordLog = false, int payID = 0, int cardTypeID = 0, int activityID = 0, string CouponCode = "", int isFirm = 0, int isInventory = 0, string discountCouponCode = "")
        {
            // May be null when no undeleted order has this code; PrepareCharingTemporaryParam then
            // returns an empty parameter with an error message.
            var transportMgr = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == ddCode && a.DeleteUser == 0);
            ChargingParam param = PrepareCharingTemporaryParam(transportMgr, isFirm, isInventory);
            // A failed preparation (missing order, no forecast orders, member without a group)
            // ends here with that message as an empty response.
            if (!param.hasValue) return ResponseCharging.CreateEmpty(param.errorMessage);

            // These are set after preparation because PrepareCharingParam builds a fresh
            // ChargingParam that carries none of the caller's options.
            param.ChargingTime = chargingTime;
            param.ProvinceName = provinceName;
            param.hasRecordLog = hasRecordLog;
            param.PayID = payID;
            param.CardTypeID = cardTypeID;
            param.ActivityID = activityID;
            param.CouponCode = CouponCode;
            param.DiscountCouponCode = discountCouponCode;
            ResponseCharging response = this.ChargingResultByTime(param);
            //记录计费结果
            if (!string.IsNullOrEmpty(param.OrderCode) && hasRecordLog)
            {
                string errorMsg = RecordLog(response, param);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    return ResponseCharging.CreateEmpty(errorMsg);
                }
            }
            // The designation discount runs before the free chance on purpose: it recomputes every
            // CharingDiscountValue from ChargingValue, so if it ran second it would overwrite the
            // zero that CheckFreeChance gives a free line.
            response = CheckDesignationDiscount(transportMgr, response);
            response = CheckFreeChance(response, param);
            return response;
        }

        /// <summary>
        /// 插入指定折扣记录信息
        /// </summary>
        /// <param name="discountValue"></param>
        /// <param name="discountName"></param>
        private Dis_Discount InsertDesignationDiscountInfo(decimal discountValue, string discountName)
        {
            // Wrapper that supplies a fixed memo text marking the row as a system-generated record
            // only.
            string info = "预报单指定特殊折扣－数据由系统自动生成,状态为不可用，已删除；该数据只做记录信息";
            return InsertDesignationDiscountInfo(discountValue, discountName, info);
        }

        /// <summary>
        /// 插入指定折扣记录信息
        /// </summary>
        /// <param name="discountValue"></param>
        /// <param name="discountName"></param>
        /// <param name="info"></param>
        private Dis_Discount InsertDesignationDiscountInfo(decimal discountValue, string discountName,string info)
        {
            // The row exists only as a record that charging lines can point to. It is saved
            // already disabled and deleted (StatusFlag and DeleteUser -999, DeleteTime now), with
            // a window from one day ago to two years ahead.
            var discountModel = new Dis_Discount();
            discountModel.BeginTime = DateTime.Now.AddDays(-1);
            discountModel.EndTime = DateTime.Now.AddYears(2);
            discountModel.Memo = info;
            discountModel.DiscountTypeId = 1;
            discountModel.Discount = discountValue;
            discountModel.Name = discountName;
            discountModel.UseCouponFlag = false;
            discountModel.UseWalletFlag = false;
            discountModel.AgorithmTypeID = 1;
            discountModel.OrderBy = 1;
            discountModel.StatusFlag = -999;
            discountModel.DeleteUser = -999;
            discountModel.DeleteTime = DateTime.Now;
            discountModel.CreateTime = DateTime.Now;
            discountModel.CreateUser = 0;
            // AddReturnID inserts the row and returns its key, which CheckDesignationDiscount
            // copies into each line's DiscountID.
            discountModel.Id = AddReturnID(discountModel);
            return discountModel;
        }

        /// <summary>
        /// 获取计费结果  ---FreightResult
        /// </summary>
        /// <param name="channelID">产品渠道ID</param>
        /// <param name="warehouseID">仓库ID</param>
        /// <param name="userID">会员ID</param>
        /// <param name="weight">重量</param>
        /// <param name="weightUnit">重量单位</param>
        /// <param name="mstCount">箱子数</param>
        /// <param name="InWarehouseTime">入库时间</param>
        /// <param name="chargingTime">计费时间</param>
        /// <returns>计费金额</returns>
        public ResponseCharging ChargingResults(int channelID, int warehouseID, int userID, decimal weight, Int32 weightUnit, int mstCount, DateTime chargingTime, DateTime InWarehouseTime, string provinceName = "", bool hasRecordLog = false, int payID = 0, int cardTypeID = 0, int activityID = 0, string CouponCode = "")
        {
            // The new instance is replaced at once by the parameter PrepareCharingParam returns.
            ChargingParam param = new ChargingParam();
            param = PrepareCharingParam(channelID, warehouseID, userID, weight, weightUnit, mstCount);
            param.ChargingTime = chargingTime;
            param.ProvinceName = provinceName;
            param.hasRecordLog = hasRecordLog;
            param.InWarehouseTime = InWarehouseTime;
            param.CardTypeID = cardTypeID;
            param.PayID = payID;
            param.ActivityID = activityID;
            param.CouponCode = CouponCode;

            // Unlike ChargingTemporaryResult, this path applies neither the designation discount
            // nor the free chance, and it does not check param.hasValue before charging.
            ResponseCharging response = this.ChargingResultByTime(param);//根据时间计费
            
            //记录计费结果
            if (!string.IsNullOrEmpty(param.OrderCode) && hasRecordLog)
            {
                string errorMsg = RecordLog(response, param);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    return ResponseCharging.CreateEmpty(errorMsg);
                }
            }           

            return response;
        }

        /// <summary>
        /// 打包单计费方法一
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>计费结果</returns>
        public ResponseCharging PackingChargingResultOne(ChargingParam param)
        {
            // Charges by order code with isFirm false, no activity and no coupon, going through
            // ChargingResult to ChargingTemporaryResult.
            return ChargingResult(false, param.OrderCode, param.ChargingTime, param.ProvinceName, param.hasRecordLog, param.PayID, param.CardTypeID, 0, "");
        }

        /// <summary>
        /// 打包单计费方法二
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>计费结果</returns>
        public ResponseCharging PackingChargingResultTwo(ChargingParam param)
        {
            // A member code is resolved only when no numeric UserID was given.
            if (param.UserID == 0 && !string.IsNullOrEmpty(param.UserCode))
            {
                var model = Get<Mem_UserMst>(a => a.UserCode == param.UserCode);
                if (model == null)
                {
                    // Returns null rather than an empty response, so callers must handle null
                    // separately from an error response.
                    return null;
                }
                else
                {
                    // Throws if the matched member row has a null UserID.
                    param.UserID = model.UserID.Value;
                }
            }
            // ActivityID and CouponCode are not forwarded, so this path always charges with
            // activity 0 and no coupon.
            return ChargingResults(param.ProductID, param.WarehouseID, param.UserID, param.Weight, param.WeightUnit, param.MstCount, param.ChargingTime, param.InWarehouseTime, param.ProvinceName, param.hasRecordLog, param.PayID, param.CardTypeID);
        }

        /// <summary>
        /// 打包单计费方法三:按订单号取订单当前的计费明细(临时计费结果)
        /// </summary>
        /// <param name="param">参数</param>
        /// <returns>计费结果</returns>
        public ResponseCharging PackingChargingResultThree(ChargingParam param)
        {
            // Only the basic order options are forwarded; activity, coupon codes, isFirm and
            // isInventory take their defaults.
            return ChargingTemporaryResult(param.OrderCode, param.ChargingTime, param.ProvinceName, param.hasRecordLog, param.PayID, param.CardTypeID);
        }

        /// <summary>
        /// 粗略计费工具
        /// </summary>
        /// <param name="wareHousrId"></param>
        /// <param name="productChannelId"></param>
        /// <param name="userId"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        public ResponseCharging FreightCountTools(int wareHousrId, int productChannelId, int userId, decimal weight)
        {
            // Rough estimate for a single weight: no order, no added services and no box count are
            // set, so only charge kinds that do not depend on those produce amounts.
            ResponseCharging result = new ResponseCharging();
            var exchangeRateBll = new Fin_ExchangeRateBLL();
            ChargingParam param = new ChargingParam();
            param.ProductID = productChannelId;
            param.WarehouseID = wareHousrId;
            param.UserID = userId;
            param.Weight = weight;
            param.WeightUnit = 2;
            param.ChargingTime = DateTime.Now;
            param.ActivitySignList = new List<Mem_ActivitySign>();
            result = ChargingResultByTime(param);
            // Converts only the first line whose ChargingTypeID is 1, from result.CurrencyID to
            // currency 1, then stops. Other lines, the totals and result.CurrencyID stay in the
            // price table's currency.
            foreach (var item in result.ChargingList)
            {
                if (item.ChargingTypeID == 1)
                {
                    item.ChargingValue = exchangeRateBll.MoneyCurrencyConverter(item.ChargingValue, result.CurrencyID, 1);
                    item.CharingDiscountValue = exchangeRateBll.MoneyCurrencyConverter(item.CharingDiscountValue, result.CurrencyID, 1);
                    item.FirstWeightPrice = exchangeRateBll.MoneyCurrencyConverter(item.FirstWeightPrice, result.CurrencyID, 1);
                    item.ContinuousWeightPrice = exchangeRateBll.MoneyCurrencyConverter(item.ContinuousWeightPrice, result.CurrencyID, 1);
                    break;
                }
            }
            return result;
        }

        #region Log日志 -- 自动写计费日志


        /// <summary>
        /// 记录计费结果
        /// </summary>
        private string RecordLog(ResponseCharging response, ChargingParam param)
        {
            try
            {
                return "";
            }
            catch
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// 根据时间计费
        /// </summary>
        /// <param name="param">参数列表</param>
        /// <returns>计费结果</returns>
        private ResponseCharging ChargingResultByTime(ChargingParam param)
        {
            // Several rules may match, but only the first one's weight unit, currency and price ID
            // are used below.
            var priceRuleList = GetEffectivePriceRuleList(param.ProductID, param.WarehouseID, param.GroupID, param.ChargingTime, param.DestinationCountryID);
            if (priceRuleList == null || priceRuleList.Count < 1)
                return ResponseCharging.CreateEmpty(String.Format("渠道({0})仓库({1})用户组({2})在时间({3})内没有设置有效的价格表", param.ProductID, param.WarehouseID, param.GroupID, param.ChargingTime.ToString("yyyy-MM-dd HH:mm:ss")));

            decimal  weight;
            //获取计费重量
            weight = new Sys_WeightUnitConverterBLL().WeightUnitConverter(param.Weight, param.WeightUnit, priceRuleList[0].WeightUnitID.Value);
                // Adding 0.04 and then rounding to one decimal, away from zero, lifts any weight
                // with at least 0.01 past a tenth to the next tenth. For example 1.21 becomes 1.25
                // and rounds to 1.3, while 1.20 becomes 1.24 and rounds to 1.2.
                decimal convertedWeight = Math.Round(weight + decimal.Parse("0.04"), 1, MidpointRounding.AwayFromZero);
                // A rounded value below 0.1 means the weight was under 0.01, for example 0.005;
                // the unrounded converted weight is then kept instead of zero.
                if (convertedWeight >= decimal.Parse("0.1"))
                {
                    weight = convertedWeight;
                }
            // Weight is now in the price rule's unit while WeightUnit keeps the caller's unit, so
            // every later step must read Weight in the rule's unit.
            param.Weight = weight;
            param.CurrencyID = priceRuleList.Select(a=>a.CurrencyID.Value).FirstOrDefault();
            return PrepareChargingAmount(priceRuleList[0].PriceID.Value, param);
        }


        /// <summary>
        /// Returns the quantity a price row's tiers and units are measured in. For the Weight model
        /// that is the charging weight. For Quantity it is fromCheckCount for the QuantityOther
        /// kind (0 unless isInventory was 1), otherwise the box count. Fixed price and any unknown
        /// model return 1.
        /// </summary>
        private decimal GetChargingModeNumber(PRI_PriceFreightValue priceFreightList, ChargingParam param)
        {
            decimal ChargingModeNumber = 0;
            switch (priceFreightList.FreightModelID.Value)
            {
                case (int)EnumFreightModel.Weight:
                    ChargingModeNumber = param.Weight;
                    break;
                case (int)EnumFreightModel.Quantity:
                    if (priceFreightList.FreightKindID == (int)EnumFreightModelTemplate.QuantityOther)
                    {
                        ChargingModeNumber = param.fromCheckCount;
                    }
                    else
                    {
                        ChargingModeNumber = param.MstCount;
                    }
                    break;
                case (int)EnumFreightModel.FixedPrice:
                default:
                    ChargingModeNumber = 1;
                    break;
            }
            return ChargingModeNumber;
        }

        /// <summary>
        /// 获取价格表中价格
        /// </summary>
        /// <param name="channelID">产品渠道ID</param>
        /// <param name="warehouseID">仓库ID</param>
        /// <param name="userID">会员ID</param>
        /// <returns>价格范围内的用户计费范围</returns>
        public List<PRI_PriceRule> GetEffectivePriceRuleList(int channelID, int warehouseID, int userID)
        {
            // Price rules are keyed by member group, so a member with no positive GroupID gets
            // null instead of an empty list.
            var userDtlBLL = new Beyond.Business.Member.Mem_UserDtlBLL();
            Beyond.Entity.DBEntity.Mem_UserDtl userDtlModel = userDtlBLL.GetEntityByID(userID);
            if (userDtlModel != null && userDtlModel.GroupID.HasValue && userDtlModel.GroupID.Value > 0)
            {
                // Uses the current time and destination 0, which keeps rules for all destinations.
                return GetEffectivePriceRuleList(channelID, warehouseID, userDtlModel.GroupID.Value, DateTime.Now, 0);
            }
            return null;
        }

        /// <summary>
        /// 按价格ID获取价格列表
        /// </summary>
        /// <param name="priceFreightList">价格列表</param>
        /// <param name="param">参数</param>
        /// <returns>价格列表</returns>
        private List<PRI_PriceFreightValue> GetPriceFreightValueByPriceID(List<PRI_PriceFreightValue> priceFreightList, ChargingParam param)
        {
            // A kind priced by a single custom (Other) row skips tier matching and is returned
            // unchanged.
            if (priceFreightList.Count == 1 && priceFreightList[0].FreightModelID == (int)EnumFreightModel.Other)
            {
                return priceFreightList;
            }
            List<PRI_PriceFreightValue> resultList = new List<PRI_PriceFreightValue>();
            foreach (PRI_PriceFreightValue priceFreightValue in priceFreightList)
            {
                decimal ChargingModeNumber = GetChargingModeNumber(priceFreightValue, param);
                // Overwritten on each iteration, so after the loop it holds the last row's
                // quantity; FreightAmountCalculate then uses that one value for every matched row.
                param.ChargingModeNumber = ChargingModeNumber;
                // Rows missing either bound can never match and are skipped.
                if (priceFreightValue.EndWeight == null || priceFreightValue.StartWeight == null) continue;
                // A row matches when Start < n <= End. It also matches when n is at or past its
                // End while nothing has matched yet. With tiers (0,1] and (1,10] and n = 5, the
                // first row matches by the second rule and the second row by the first, so the
                // result holds both. The outcome depends on the order the rows arrive in.
                if ((priceFreightValue.StartWeight < ChargingModeNumber && ChargingModeNumber <= priceFreightValue.EndWeight) //【重量介于区间中】
                    || (priceFreightValue.StartWeight < ChargingModeNumber && priceFreightValue.EndWeight <= ChargingModeNumber && resultList.Count <= 0))
                {
                    resultList.Add(priceFreightValue);                                                                               //【大于最后一区间重量】
                }
            }
            return resultList;
        }


        /// <summary>
        /// 计费项费用计算
        /// </summary>
        /// <param name="priceFreightList">价格列表</param>
        /// <param name="param">参数</param>
        /// <param name="firstWeightPrice">首重价格</param>
        /// <param name="continuousWeightPrice">续重价格</param>
        /// <returns>费用值</returns>
        private decimal FreightAmountCalculate(List<PRI_PriceFreightValue> priceFreightList, ChargingParam param, out decimal firstWeightPrice, out decimal continuousWeightPrice)
        {
            // Both out values stay 0 unless a matched row of the matching type is reached in the
            // loop.
            firstWeightPrice = 0;
            continuousWeightPrice = 0;
            List<PRI_PriceFreightValue> resultPriceFreightValue = GetPriceFreightValueByPriceID(priceFreightList, param);
            if (resultPriceFreightValue == null || resultPriceFreightValue.Count < 1) return decimal.Zero;

            decimal freightAmount = 0;
            foreach (PRI_PriceFreightValue priceFreightValue in resultPriceFreightValue)
            {
                // Each row is valued with the shared ChargingModeNumber left in param by
                // GetPriceFreightValueByPriceID.
                decimal value = FreightAmountValueCalculate(priceFreightValue, param.ChargingModeNumber, param);
                freightAmount = freightAmount + value;
                if (priceFreightValue.FreightTypeID == EnumFreightType.FirstTare)
                {
                    firstWeightPrice = priceFreightValue.PriceValue.Value;
                }
                if (priceFreightValue.FreightTypeID == EnumFreightType.RenewalWeight)
                {
                    continuousWeightPrice = priceFreightValue.PriceValue.Value;
                }
                // The loop goes on only past RenewalWeight rows. The first row of any other type
                // is added and ends the loop. For example, matched rows [FirstTare 10,
                // RenewalWeight] give 10, and the renewal row is never reached.
                if (priceFreightValue.FreightTypeID != EnumFreightType.RenewalWeight)
                {
                    break;
                }
            }
            // The sum is rounded to two decimals, using the default banker's rounding of
            // Math.Round.
            return Math.Round(freightAmount, 2);
        }

        /// <summary>
        /// 计费项费用值计算
        /// </summary>
        /// <param name="priceFreightValue">价格设置</param>
        /// <param name="weight">重量值</param>
        /// <returns>费用值</returns>
        private decimal FreightAmountValueCalculate(PRI_PriceFreightValue priceFreightValue, decimal weight, ChargingParam param)
        {
            // A first-weight row is a flat price, whatever the weight.
            if (priceFreightValue.FreightTypeID == EnumFreightType.FirstTare)
            {
                return priceFreightValue.PriceValue.Value;
            }
            if (priceFreightValue.FreightModelID == (int)EnumFreightModel.Other)//自定义
            {
                if (priceFreightValue.FreightKindID == (int)EnumChargingType.SelfPickupFreight)
                {
                    // Self-pickup storage is charged only for orders with a carry port. An unset
                    // expiry date, equal to the DATEBEGIN constant, charges nothing.
                    if (param.CarryPort > 0)
                    {
                        if (param.SelfPickupExpiredDate == Beyond.Param.Common.StaticConst.DATEBEGIN)
                        {
                            return 0;
                        }
                        TimeSpan ts = param.ChargingTime - param.SelfPickupExpiredDate;
                        // Partial days count as whole days: 2.3 days past expiry gives 3 days,
                        // while any time before expiry gives 0 or less and charges 0.
                        int overdueday = Utils.StrToInt(Math.Ceiling(ts.TotalDays).ToString());
                        if (overdueday < 0)
                            return 0;
                        // Uses param.Weight, the converted charging weight, not the weight
                        // argument.
                        return GetWeightUnitNumber(priceFreightValue, param.Weight) * priceFreightValue.PriceValue.Value * overdueday;
                    }
                }
                if (priceFreightValue.FreightKindID == (int)EnumChargingType.StorageFreight)
                {
                    // Only whole days count. With 40 days in the warehouse and LimitDay 30, 10
                    // days are charged at units × price per day; 30 days or fewer cost 0.
                    TimeSpan timeSpan = param.ChargingTime - param.InWarehouseTime;
                    if (timeSpan.Days>0 && timeSpan.Days - LimitDay > 0)
                    {
                        return GetWeightUnitNumber(priceFreightValue, param.Weight) * priceFreightValue.PriceValue.Value * (timeSpan.Days - LimitDay);
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            // Tiered rows cost their unit count, measured against the charging quantity, times the
            // unit price.
            return GetWeightUnitNumber(priceFreightValue, weight) * priceFreightValue.PriceValue.Value;
        }
        /// <summary>
        /// Free storage days, read from the config node on every access with no caching.
        /// </summary>
        private int LimitDay
        {
            get
            {
                string limitDay = ConfigHelperEx.SelectSingleNode("ChargingConfig", "StoreLimitDay").Trim();
                return Utils.StrToInt(limitDay);
            }
        }

        /// <summary>
        /// 根据重量计算计费重量
        /// </summary>
        /// <param name="priceFreightValue">价格设置</param>
        /// <param name="weight">重量值</param>
        private decimal GetWeightUnitNumber(PRI_PriceFreightValue priceFreightValue, decimal weight)
        {
            // The unit count is worked out as follows. The weight is capped at EndWeight, renewal
            // rows drop the StartWeight part already covered, and the remainder is divided by
            // UnitWeight and rounded up. For example, with Start 1, End 10, Unit 0.5 and weight
            // 3.2, the calculation gives 3.2 - 1 = 2.2, then 2.2 / 0.5 = 4.4, which rounds up to 5
            // units.
            decimal result = weight;
            if (priceFreightValue.EndWeight.HasValue && priceFreightValue.EndWeight.Value < result)
            {
                result = priceFreightValue.EndWeight.Value;
            }
            if (priceFreightValue.FreightTypeID == EnumFreightType.RenewalWeight
                && priceFreightValue.StartWeight.HasValue && priceFreightValue.StartWeight.Value > 0)
            {
                result = result - priceFreightValue.StartWeight.Value;
            }
            if (priceFreightValue.UnitWeight.HasValue && priceFreightValue.UnitWeight.Value > 0)
            {
                return Math.Ceiling(result / (priceFreightValue.UnitWeight.Value));
            }
            // Without a positive UnitWeight the row counts zero units and so adds nothing.
            return 0;
        }

       /// <summary>
        /// 处理优惠券和钱包
        /// </summary>
        /// <param name="param"></param>
        public ResponseCharging HandleCouponAndWallet(ResponseCharging response, ChargingParam param)
        {
            // The algorithm type and the wallet and coupon flags are taken from the first line
            // only.
            response.AgorithmTypeID = response.ChargingList.Select(a => a.AgorithmTypeID).FirstOrDefault();
            response.UseWalletFlag = response.ChargingList.Select(a => a.UseWalletFlag).FirstOrDefault();
            response.UseCouponFlag = response.ChargingList.Select(a => a.UseCouponFlag).FirstOrDefault();
            response.TotalAmount = response.ChargingList.Sum(a => a.ChargingValue);
            response.TotalAmountDiscount = response.ChargingList.Sum(a => a.CharingDiscountValue);
            // Max throws on an empty list; PrepareChargingAmount returns earlier when no line was
            // produced.
            response.DiscountMax = response.ChargingList.Max(a => a.DiscountValue);
            response.WalletAmount = param.WalletAmount;
            response.DiscountMore = 0M;
            // A DiscountMore of 0 means no extra discount, so each line's DiscountValue is kept.
            // DiscountMax is read before this step, so it still holds the original maximum.
            if (response.DiscountMore != 0M)
                response.ChargingList.ForEach(a => a.DiscountValue *= response.DiscountMore);

            response.CouponValue = 0;
            if (!string.IsNullOrEmpty(param.CouponCode))
            {
                // The coupon is looked up by code alone, and an unknown code leaves CouponValue at
                // 0.
                var couponModel = Get<Mar_Coupon>(a => a.CouponCode == param.CouponCode);
                if (couponModel != null)
                {
                    response.CouponValue = couponModel.Amount.Value;
                }
            }
            // The coupon reduces only the discounted total, never below zero: a total of 80 with a
            // coupon of 100 gives 0.
            if (response.UseCouponFlag)
            {
                if (response.TotalAmountDiscount > response.CouponValue)
                {
                    response.TotalAmountDiscount = response.TotalAmountDiscount - response.CouponValue;
                }
                else
                {
                    response.TotalAmountDiscount = 0;
                }
            }
            return response;
        }

        /// <summary>
        /// 按订单计费(isFirm 为是否加固)，同 ChargingTemporaryResult
        /// </summary>
        public ResponseCharging ChargingResult(bool isFirm, string orderCode, DateTime chargingTime, string provinceName, bool hasRecordLog, int payID, int cardTypeID, int activityID, string couponCode)
        {
            // isFirm is passed as 1 or 0; isInventory stays 0 and no discount coupon code is used.
            return ChargingTemporaryResult(orderCode, chargingTime, provinceName, hasRecordLog, payID, cardTypeID, activityID, couponCode, isFirm ? 1 : 0);
        }

        /// <summary>
        /// 计费参数：渠道、仓库、会员(及其用户组)、重量、箱数；会员没有有效用户组时为空参数
        /// </summary>
        private ChargingParam PrepareCharingParam(int channelID, int warehouseID, int userID, decimal weight, int weightUnit, int mstCount)
        {
            // The member's group is required because price rules are looked up by group rather
            // than by member.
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
            // Starts an empty activity list, so no activity sign-ups are carried by this
            // parameter.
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
            // For example, PayWeight 0, Weight 12.5 and CountWeight 13 give 12.5; if all three are
            // unset the weight is 0.
            decimal weight = (mst.PayWeight ?? 0) > 0 ? mst.PayWeight.Value : ((mst.Weight ?? 0) > 0 ? mst.Weight.Value : (mst.CountWeight ?? 0));
            // Channel and member are taken from the first forecast order only; a missing value
            // becomes 0, which then fails the group check.
            ChargingParam param = PrepareCharingParam(fromList[0].ProductChannelID ?? 0, mst.WarehouseID ?? 0, fromList[0].CreateUser ?? 0, weight, mst.WeightUnit ?? 0, fromList.Count);
            if (!param.hasValue) return param;
            param.OrderCode = mst.TransportOrderCode;
            // Service IDs are split on commas, trimmed and de-duplicated. They stay strings
            // because PrepareChargingAmount compares them with each relation's AddServiceId turned
            // into a string.
            param.AddServiceList = fromList.SelectMany(a => (a.AddedServices ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).Select(a => a.Trim()).Distinct().ToList();
            // The earliest warehouse entry time is used. With no entry time the current time is
            // used, so storage days come out as 0.
            param.InWarehouseTime = fromList.Where(a => a.ForeignWarehouseInTime.HasValue).Select(a => a.ForeignWarehouseInTime.Value).DefaultIfEmpty(DateTime.Now).Min();
            param.CarryPort = mst.CarryPort ?? 0;
            param.DestinationCountryID = mst.DestinationID ?? 0;
            // Clearance count is the number of forecast orders, and it is used only by the
            // QuantityOther charge kind.
            param.fromCheckCount = isInventory == 1 ? fromList.Count : 0;
            return param;
        }

        /// <summary>
        /// 按渠道、仓库、用户组、时间取有效(PriceStatus=1)价格表；destinationCountryID 大于0时只取该目的国的
        /// </summary>
        public List<PRI_PriceRule> GetEffectivePriceRuleList(int channelID, int warehouseID, int groupID, DateTime chargingTime, int destinationCountryID)
        {
            // Rules are first fetched for channel, warehouse, group and time, then filtered in
            // memory by destination.
            return new Price.PRI_PriceRuleBLL().GetEffectivePriceRuleList(channelID, warehouseID, groupID, chargingTime)
                .Where(a => destinationCountryID <= 0 || a.CountryOfDestinationId == destinationCountryID).ToList();
        }

        /// <summary>
        /// 按价格表逐个计费项(FreightKindID)计费：与增值服务关联的计费项只在所选增值服务中有其一时计；金额为0的计费项不列出
        /// </summary>
        private ResponseCharging PrepareChargingAmount(int priceID, ChargingParam param)
        {
            // Every price row of this price table, for all charge kinds; grouping by kind happens
            // below.
            List<PRI_PriceFreightValue> values = new Beyond.Business.Price.PRI_PriceFreightValueBLL().GetPriceFreightValueListByPriceID(priceID);
            ResponseCharging response = new ResponseCharging();
            response.CurrencyID = param.CurrencyID;
            response.PriceFreightValues = values;
            response.ChargingList = new List<ChargingDetail>();
            // ToDictionary throws if two kind rows share a FreightKindID; a kind missing from it
            // gets an empty name.
            var kinds = GetList<PRI_FreightKind>(0, null, a => a.FreightKindID > 0).ToDictionary(a => a.FreightKindID.Value, a => a.FreightKindName);
            var relations = GetList<PRI_FreightKindAddServiceRelation>(0, null, a => a.DeleteUser == 0);
            var services = param.AddServiceList ?? new List<string>();
            // Rows without a kind fall into group 0.
            foreach (var group in values.GroupBy(a => a.FreightKindID ?? 0))
            {
                var serviceIDs = relations.Where(a => a.FreightKindId == group.Key).Select(a => (a.AddServiceId ?? 0).ToString()).ToList();
                // A kind linked to services 3 and 7 is charged only if the order selected "3" or
                // "7". A kind with no linked services is always charged.
                if (serviceIDs.Count > 0 && !serviceIDs.Any(services.Contains)) continue;
                decimal firstWeightPrice, continuousWeightPrice;
                decimal amount = FreightAmountCalculate(group.ToList(), param, out firstWeightPrice, out continuousWeightPrice);
                // Kinds that price to zero or less, including kinds with no matching tier, are
                // left out.
                if (amount <= 0) continue;
                // Each line starts undiscounted: factor 1 and discounted value equal to the full
                // amount.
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
            // When every kind was skipped, the empty response reports the price ID and the
            // converted weight.
            if (response.ChargingList.Count == 0) return ResponseCharging.CreateEmpty(string.Format("价格表(ID为{0})在(重量{1})没有可计的费用", priceID, param.Weight));
            // Totals, flags and the coupon are worked out over the lines just built.
            return HandleCouponAndWallet(response, param);
        }

        /// <summary>
        /// 预报单指定特殊折扣(TR_TransportFromMst.DesignationDiscountID)：有效且支持单票/合箱时，按折扣值打折各计费项并记一条折扣记录
        /// </summary>
        private ResponseCharging CheckDesignationDiscount(TR_TransportOrderMst mst, ResponseCharging response)
        {
            if (mst == null || response == null || response.ChargingList == null || response.ChargingList.Count == 0) return response;
            var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0, null);
            // Only the first forecast order that has a positive designation ID is used.
            int designationID = fromList.Select(a => a.DesignationDiscountID ?? 0).FirstOrDefault(a => a > 0);
            if (designationID == 0) return response;
            DateTime now = DateTime.Now;
            Dis_DesignationDiscount designation = Get<Dis_DesignationDiscount>(a => a.ID == designationID && a.StatusFlag == true && a.DeleteUser == 0 && a.StartTime <= now && a.EndTime >= now);
            if (designation == null || !designation.DiscountValue.HasValue) return response;
            // An order with one forecast order needs SupportSingle, and an order with several
            // needs SupportMerger; otherwise the response is returned unchanged.
            if (fromList.Count == 1 ? designation.SupportSingle != true : designation.SupportMerger != true) return response;
            // Each call that gets this far inserts a new record row, so charging the same order
            // twice records two rows.
            Dis_Discount discount = InsertDesignationDiscountInfo(designation.DiscountValue.Value, designation.Description);
            foreach (var item in response.ChargingList)
            {
                item.DiscountID = discount.Id ?? 0;
                item.DiscountName = designation.Description;
                item.DiscountValue = designation.DiscountValue.Value;
                // The designated rate replaces any earlier discount and applies to the full
                // amount: 100 × 0.85 = 85.00.
                item.CharingDiscountValue = Math.Round(item.ChargingValue * designation.DiscountValue.Value, 2);
                item.UseCouponFlag = designation.SupportCoupon == true;
            }
            response.UseCouponFlag = designation.SupportCoupon == true;
            // The total is rebuilt as the plain sum of discounted line values.
            response.TotalAmountDiscount = response.ChargingList.Sum(a => a.CharingDiscountValue);
            return response;
        }

        /// <summary>
        /// 免单机会(Dis_FreeOrderRecord)：会员在该仓库、产品渠道还有未用完的次数(UserNum 小于 Num)时，对应计费项免费
        /// </summary>
        private ResponseCharging CheckFreeChance(ResponseCharging response, ChargingParam param)
        {
            if (response == null || response.ChargingList == null || response.ChargingList.Count == 0) return response;
            // Only records with uses left count; the record with UserNum 2 and Num 3 qualifies,
            // the one with 3 and 3 does not. This method does not change the counts.
            var records = GetList<Dis_FreeOrderRecord>(0, null, a => a.UserId == param.UserID && a.WareHouseId == param.WarehouseID && a.ProductChannelId == param.ProductID && a.DeleteUser == 0)
                .Where(a => (a.UserNum ?? 0) < (a.Num ?? 0)).ToList();
            foreach (var record in records)
            {
                // Each record frees at most one line of its charge kind, and a line already freed
                // by an earlier record is not reused.
                var item = response.ChargingList.FirstOrDefault(a => a.ChargingTypeID == record.FreightTypeId && a.FreeOrderRecordId == 0);
                if (item == null) continue;
                item.FreeOrderRecordId = record.Id.Value;
                item.CharingDiscountValue = 0;
            }
            // Rebuilt as the plain sum, so freed lines add nothing to the total.
            response.TotalAmountDiscount = response.ChargingList.Sum(a => a.CharingDiscountValue);
            return response;
        }

        #endregion
    }
}
