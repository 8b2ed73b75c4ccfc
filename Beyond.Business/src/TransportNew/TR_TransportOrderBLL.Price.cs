/*
 * Prices a new-style transport order in a chosen currency. GetSettlementPrice returns the freight
 * and reports the price table's currency through its out parameter. The service and insurance
 * methods total fees in USD and convert them to a given currency, so passing that reported
 * currency to them gives all three parts in one currency.
 */
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Beyond.Business.Finance;
using Beyond.Business.Price;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.TransportNew
{
    public partial class TR_TransportOrderBLL : BaseBLL
    {
        /// <summary>
        /// 结算价(运费)：按订单首个预报单的渠道与下单用户、订单仓库和计费重(PayWeight，未定时取实际重量)取有效价格表试算；
        /// currency 输出价格表的币种，算不出时返回0
        /// </summary>
        public decimal GetSettlementPrice(TR_TransportOrderMst entity, out int currency)
        {
            // Set before any return, so every early exit reports USD.
            currency = EnumCurrencyEnum.USD;
            if (entity == null) return 0;
            // Only the first undeleted forecast the query returns decides the channel and the
            // user; the channels of the other forecasts do not affect the price.
            TR_TransportFromMst from = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == entity.TransportOrderCode && a.DeleteUser == 0, null).FirstOrDefault();
            if (from == null) return 0;
            // For example, PayWeight 15 prices 15, while a PayWeight of 0 or null with Weight 12.5
            // prices 12.5.
            decimal weight = (entity.PayWeight ?? 0) > 0 ? entity.PayWeight.Value : (entity.Weight ?? 0);
            // A non-empty ChannelCode takes precedence; otherwise the numeric ProductChannelID is
            // used, or 0 if it is null.
            PriceFreightResult result = !string.IsNullOrEmpty(from.ChannelCode)
                ? new PRI_PriceRuleBLL().FreightCalculate(from.ChannelCode, entity.WarehouseID ?? 0, from.CreateUser ?? 0, weight, entity.WeightUnit ?? 0)
                : new PRI_PriceRuleBLL().FreightCalculate(from.ProductChannelID ?? 0, entity.WarehouseID ?? 0, from.CreateUser ?? 0, weight, entity.WeightUnit ?? 0);
            // An unpriced result returns 0 with the currency still USD.
            if (!result.HasValue) return 0;
            currency = result.CurrencyID;
            return result.Amount;
        }

        /// <summary>
        /// 服务费：各预报单所选增值服务(AddedServices，逗号分隔的ServiceID)按 Tst_AddedServices 的费用(美元)合计，换成 currency
        /// </summary>
        public decimal GetServicePrice(List<TR_TransportFromMst> fromList, int currency)
        {
            if (fromList == null || fromList.Count == 0) return 0;
            decimal total = new Transport.Tst_AddedServicesBLL().GetServicesCosts(fromList.Select(a => a.AddedServices));
            // Fees are taken as USD and go through the converter even when currency is USD.
            return new Fin_ExchangeRateBLL().MoneyCurrencyConverter(total, EnumCurrencyEnum.USD, currency);
        }

        /// <summary>
        /// 保险费：Money1 为订单下各保价预报单(明细 InsurePriceID 大于0)所选保价档(PRI_InsurePriceType)的保价金额合计(美元)，换成 currency
        /// </summary>
        public Params InsuranceCost(string transportOrderCode, int currency)
        {
            Params result = new Params();
            var fromIDs = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0, null).Select(a => a.TransportFormMstID ?? 0).ToList();
            // An order with no undeleted forecasts returns a Params with Money1 unset and no
            // conversion.
            if (fromIDs.Count == 0) return result;
            // Each detail with a positive InsurePriceID is one charge, so a forecast with two such
            // details pays twice.
            var dtls = GetList<TR_TransportFromDtl>(0, null, a => fromIDs.Contains(a.TransportFormMstID.Value) && a.InsurePriceID > 0, null);
            // Tier IDs must be distinct, since ToDictionary throws on a repeated key; a missing
            // InsurePrice counts as 0.
            var prices = GetList<PRI_InsurePriceType>(0, null, a => a.InsurePriceID > 0, null).ToDictionary(a => a.InsurePriceID.Value, a => a.InsurePrice ?? 0);
            // 保价档不存在时按默认档(1)
            decimal total = dtls.Sum(a => prices.ContainsKey(a.InsurePriceID.Value) ? prices[a.InsurePriceID.Value] : (prices.ContainsKey(1) ? prices[1] : 0));
            result.Money1 = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(total, EnumCurrencyEnum.USD, currency);
            return result;
        }
    }
}
