/*
 * Builds the data for a Japan Post shipping label and hand-over list. GetJpPostOrders turns the
 * input number into the list of transport orders to print. GetJpPostExcel then reads the EPostJp
 * settings from the key-value cache and prices each order against the weight tiers in the Quote
 * setting. It fills one row per order and finally groups the rows into per-tier totals. Errors are
 * reported through ErrMsg on the returned object rather than thrown, and success is marked by an
 * empty ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using Beyond.Param.Common.EPostJp;
using Beyond.Business.SystemBase;
using Beyond.Business.Cache;
using Newtonsoft.Json;

namespace Beyond.Business.CommonBll
{
        /// <summary>
        /// 处理打印类接口
        /// </summary>
        public class PrintReport : BaseBLL
        {
                /// <summary>
                /// PrintReport
                /// </summary>
                public PrintReport()
                {
                }

                /// <summary>
                /// 日邮面单/交寄清单数据:inputNumber为交接总单号(取单下全部转运单)或转运单号、国内单号、国外快递单号;
                /// 抬头(CustomerCode、Address、CompanyName、PostName)与报价(Quote,EPostJpQuote的JSON,按重量升序)取 Sys_KeyValueCommon KType=EPostJp;
                /// 每单运费取不小于其重量的第一档报价,EPostJpDatas 为按报价档汇总的件数与总价
                /// </summary>
                public EPostJpParam GetJpPostExcel(string inputNumber)
                {
                        var result = new EPostJpParam { EPostJpDatas = new List<EPostJpData>(), EPostJpOrderDatas = new List<EPostJpOrderData>() };
                        var orders = GetJpPostOrders(inputNumber);
                        if (orders.Count == 0)
                        {
                                result.ErrMsg = "没有需要打印的订单";
                                return result;
                        }
                        var config = CacheManager.GetSysKeyValByAll(true).Where(a => a.KType == "EPostJp").ToList();
                        // Returns "" for a key that is absent or has a null value, so the header
                        // fields are never null.
                        Func<string, string> value = key => config.Where(a => a.Key == key).Select(a => a.Value).FirstOrDefault() ?? "";
                        // Tiers are sorted by ascending Weight, so "first tier with Weight >=
                        // order weight" picks the smallest tier that covers the order. A null
                        // deserialization result counts as no tiers.
                        var quotes = (JsonConvert.DeserializeObject<List<EPostJpQuote>>(value("Quote")) ?? new List<EPostJpQuote>()).OrderBy(a => a.Weight).ToList();
                        if (quotes.Count == 0)
                        {
                                result.ErrMsg = "未配置日邮报价(Sys_KeyValueCommon EPostJp/Quote)";
                                return result;
                        }
                        result.CustomerCode = value("CustomerCode");
                        result.Address = value("Address");
                        result.CompanyName = value("CompanyName");
                        result.PostName = value("PostName");
                        // DateCode is the latest PrintSingleDate among the orders, formatted as
                        // yyyy/MM/dd. If no order has one, today's date is used.
                        result.DateCode = (orders.Max(a => a.PrintSingleDate) ?? DateTime.Now).ToString("yyyy/MM/dd");

                        var orderCodes = orders.Select(a => a.TransportOrderCode).ToList();
                        // All package records are loaded once, so each row's ProductPriceEXR can
                        // be summed in memory across every package sharing that order code.
                        var fromList = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => orderCodes.Contains(a.TransportOrderCode) && a.DeleteUser == 0 && a.StatusFlag != -3));
                        foreach (var order in orders)
                        {
                                // A missing weight is treated as 0, which falls into the lightest
                                // tier. Example: with tiers 0.5/10, 1/15 and 2/20, a weight of 0.8
                                // gets the 1 tier at price 15.
                                decimal weight = order.Weight ?? 0;
                                var quote = quotes.FirstOrDefault(a => a.Weight >= weight);
                                // A weight above the heaviest tier stops the whole run with an
                                // error; for example, 2.5 with the tiers above. Rows already added
                                // stay in EPostJpOrderDatas.
                                if (quote == null)
                                {
                                        result.ErrMsg = string.Format("转运单{0}重量{1}超出日邮报价", order.TransportOrderCode, weight);
                                        return result;
                                }
                                // Only one detail row is read per order. When none exists an empty
                                // one is used, which leaves Address and CountryOfDestination null.
                                var dtl = Get<TR_TransportOrderDtl>(new WhereClip<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID)) ?? new TR_TransportOrderDtl();
                                result.EPostJpOrderDatas.Add(new EPostJpOrderData
                                {
                                        DomesticDeliveryCode = order.DomesticDeliveryCode,
                                        TrueName = order.TrueName,
                                        Address = dtl.Address,
                                        CountryOfDestination = dtl.CountryOfDestination,
                                        Mobile = order.Mobile,
                                        Weight = weight,
                                        ProductPriceEXR = fromList.Where(a => a.TransportOrderCode == order.TransportOrderCode).Sum(a => a.ProductPriceEXR ?? 0),
                                        TransportOrderCode = order.TransportOrderCode,
                                        FreightPrice = quote.Price
                                });
                        }
                        // Each row is matched to its tier again using the same sorted list and
                        // rule used for pricing, so it is grouped under the tier whose price it
                        // was charged. Example: three rows in the 1 tier at 15 give OrderNumber 3
                        // and TotalPrice 45.
                        result.EPostJpDatas = result.EPostJpOrderDatas.GroupBy(a => quotes.First(q => q.Weight >= a.Weight))
                                .Select(g => new EPostJpData { Weight = g.Key.Weight, Freight = g.Key.Price, OrderNumber = g.Count(), TotalPrice = g.Key.Price * g.Count() })
                                .OrderBy(a => a.Weight).ToList();
                        result.ErrMsg = "";
                        return result;
                }

                /// <summary>
                /// 交接总单号下的转运单,否则按转运单号、国内单号、国外快递单号取一单
                /// </summary>
                private List<TR_TransportOrderMst> GetJpPostOrders(string inputNumber)
                {
                        // Null or empty input returns an empty list, which the caller reports as
                        // nothing to print.
                        if (string.IsNullOrEmpty(inputNumber)) return new List<TR_TransportOrderMst>();
                        inputNumber = inputNumber.Trim();
                        // A hand-over master code is tried first. When it matches, all non-deleted
                        // orders under it are returned (possibly none), and the single-order
                        // lookups are skipped.
                        var mst = Get<Tst_LogisticsTransferMst>(new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == inputNumber));
                        if (mst != null)
                                return GetList<TR_TransportOrderMst>(0, null, new WhereClip<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == mst.LogisticsTransferMstID && a.DeleteUser == 0));
                        var from = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == inputNumber && a.DeleteUser == 0 && a.StatusFlag != -3));
                        // An overseas express number is mapped to its transport order code.
                        // Otherwise the input itself is tried as either the transport order code
                        // or the domestic delivery code.
                        string code = from == null ? inputNumber : from.TransportOrderCode;
                        var order = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => (a.TransportOrderCode == code || a.DomesticDeliveryCode == code) && a.DeleteUser == 0));
                        // This path returns at most one order.
                        return order == null ? new List<TR_TransportOrderMst>() : new List<TR_TransportOrderMst> { order };
                }
        }
}
