/*
 * Builds courier interface request text by loading a template file and replacing its #token#
 * placeholders with order, consignee, shipper, goods and price data, all inside one shared
 * StringBuilder. The constructor picks the data source. A CommonWaybillBase feeds the "wareHouse"
 * branches, and a TrackingNumberRequest feeds the "trsApi" branches together with database lookups
 * keyed by its OrderCode. GetData and GetReportData load the template, then call ReplaceBase for
 * order-level fields, then ReplaceSkus or ReplaceGoodsSkus to expand the per-item block between
 * marker tags, and finally ReplaceCancelData for cancel templates. Templates are stored with all
 * whitespace removed, so every block the code rebuilds for matching is stripped the same way. Each
 * token starts and ends with '#', so a shorter token such as #weight# never matches inside a
 * longer one such as #weight_g#. The order of the replacement steps therefore only matters where
 * two steps fill the same token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Param.Request.Common;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Entity.DBEntity;
using MariaDbSqlClient;
using Beyond.Business.Data;
using Beyond.Business.Finance;
using Beyond.Business.TransportNew;
using System.Text.RegularExpressions;
using System.IO;
using Newtonsoft.Json;
using Lorlaria.Entity.DBEntity.Transport;
using Beyond.Entity.SystemBase;
using Beyond.Business.Dapper;
using Microsoft.International.Converters.TraditionalChineseToSimplifiedConverter;
using Beyond.Business.Cache;
using QUADARIO.EntityDto;
using Lorlaria.Business.Finance;
using Beyond.Business.SystemBase;
using BeyondV3.Utility;
using Beyond.Business;
using Beyond.Business.CommonWaybill;
using Beyond.Business.CommonWaybill.Common;
using PinYinHelper = Beyond.Common.PinYinHelper;

namespace Lorlaria.Business.CommonWaybill.Common
{
    /// <summary>
    /// One instance serves one order. Each constructor sets only one of _base and request, so
    /// callers must pass a RequestSource that matches the constructor they used: "wareHouse" for
    /// the CommonWaybillBase overload and "trsApi" for the TrackingNumberRequest overload. The
    /// catch blocks still work with either field null, because they check both before reading an
    /// order code for the log.
    /// </summary>
    public class InterfaceDataConvert
    {
        /// <summary>
        /// Holds the order master, order detail, item lines and sender information read by every
        /// "wareHouse" branch. It is set only by the CommonWaybillBase constructor.
        /// </summary>
        CommonWaybillBase _base;

        /// <summary>
        /// skus开始标签
        /// </summary>
        public string SkusStartTag = "<--SkusStart-->";
        /// <summary>
        /// skus结束标签
        /// </summary>
        public string SkusEndTag = "<--SkusEnd-->";

        /// <summary>
        /// skus开始标签, 订单中台
        /// </summary>
        public string SkusNewStartTag = "<--SkusNewStart-->";
        /// <summary>
        /// skus结束标签,订单中台
        /// </summary>
        public string SkusNewEndTag = "<--SkusNewEnd-->";

        /// <summary>
        /// 获取快递单构造方法
        /// </summary>
        /// <param name="baseModel">基础类</param>
        public InterfaceDataConvert(CommonWaybillBase baseModel)
        {
            _base = baseModel;
        }

        /// <summary>
        /// 获取物流渠道构造方法
        /// </summary>
        /// <param name="_request">获取物流渠道请求</param>
        public InterfaceDataConvert(TrackingNumberRequest _request)
        {
            request = _request;
        }
        /// <summary>
        /// Tracking-number request used by the "trsApi" branches. Its OrderCode is also the key for
        /// GetCurrencyCode() and GetCurrencyEnum(), so those two helpers need this field set.
        /// </summary>
        TrackingNumberRequest request;

        /// <summary>
        /// 获取快递单接口数据
        /// </summary>
        /// <param name="InterCode">接口编码</param>
        /// <param name="TempType">模板类型(Get：获取单号模板 Cancel：取消单号模板)</param>
        /// <param name="RequestSource">请求来源(wareHouse：仓库请求，trsApi：物流系统请求)</param>
        /// <param name="isNeedSkus">是否需要获取skus</param>
        /// <returns></returns>
        public string GetData(string InterCode, string TempType, string RequestSource, bool isNeedSkus)
        {
            // Loads the template for InterCode and TempType, then fills it in place. For example,
            // InterCode "ZTOGJ" with skus requested goes through ReplaceGoodsSkus, and any other
            // code goes through ReplaceSkus. Any exception from the steps is caught, and its
            // message is returned as the result string in place of a filled template.
            string tempStr = "";
            try
            {
                string template = GetTemplete(InterCode, TempType);
                StringBuilder builder = new StringBuilder(template);
                // Cancel templates skip the base replacement. Their order and tracking numbers are
                // filled by ReplaceCancelData further down. Every other TempType, including
                // unknown ones, gets the full base replacement.
                if (TempType != "Cancel")
                {
                    ReplaceBase(builder, RequestSource);                   
                }
                if (isNeedSkus)
                {
                    if (InterCode == "ZTOGJ") //ZTOGJ接口使用订单中台数据，不兼容以下方法。
                    {
                        ReplaceGoodsSkus(builder, RequestSource);
                    }
                    else
                    {
                        // InterCode is passed on as comCode. Inside ReplaceSkus, comCode picks the
                        // per-channel naming rules, for example GZYD, the YUNDA codes and HKPCEMS.
                        ReplaceSkus(builder, RequestSource ,InterCode);
                    }
                    
                }
                // Runs after the SKU step, so a cancel template that also asks for skus gets its
                // item block expanded first and its order numbers filled last.
                if (TempType == "Cancel")
                {
                    ReplaceCancelData(builder, RequestSource);
                }
                tempStr = builder.ToString();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return tempStr;
        }


        /// <summary>
        /// 获取报表打印的面单数据
        /// </summary>
        /// <param name="channelCode">物流渠道</param>
        /// <param name="trackingNumber">物流跟踪单号</param>
        /// <param name="source">请求来源</param>
        /// <param name="isNeedSkus">是否需要返回商品列表</param>
        /// <returns></returns>
        public string GetReportData(string channelCode,string trackingNumber, string source, bool isNeedSkus)
        {
            // Fills a report-printing waybill template that is looked up by channel code. The
            // caller supplies the tracking number, because ReplaceBase never touches
            // #trackingNumber#; a null tracking number becomes an empty string. ReplaceSkus is
            // called without a comCode here, so none of its branches that compare a channel code
            // can match.
            string tempStr = "";
            try
            {
                // GetReportTemplete always reads the channel's _GetReq.txt file. There is no
                // separate cancel variant for reports.
                string template = GetReportTemplete(channelCode);
                StringBuilder builder = new StringBuilder(template);
                //将模板内的【#trackingNumber#】替换成运单号
                if (builder.ToString().Contains("#trackingNumber#"))
                {
                    builder.Replace("#trackingNumber#", trackingNumber ?? "");
                }
                // Base fields are replaced after the tracking number. The source string decides
                // which of the two data sets is read.
                ReplaceBase(builder, source);
                if (isNeedSkus)
                {
                    ReplaceSkus(builder, source);
                }
                tempStr = builder.ToString();
            }
            catch (Exception ex)
            {
                // On any failure the report path returns an empty string. GetData returns the
                // exception message instead.
                return "";
            }
            return tempStr;
        }

        /// <summary>
        /// 替换基础信息
        /// </summary>
        /// <param name="tempStr">模板字符</param>
        /// <param name="RequestSource">请求来源(wareHouse：仓库请求，trsApi：物流系统请求)</param>
        public void ReplaceBase(StringBuilder tempStr, string RequestSource)
        {
            // Fills the order-level tokens from one of two sources chosen by RequestSource. Any
            // other RequestSource value leaves the template untouched. Many replacements are
            // guarded by a Contains check so that database lookups and currency conversions only
            // run when the token is present. Unguarded Replace calls simply do nothing when the
            // token is absent. Passing a null value to StringBuilder.Replace removes the token.
            // Any exception is logged together with the order code and the partly filled text,
            // then rethrown with only its message.
            decimal vndPrice = 0;
            decimal unitRMBPrice = 0;
            decimal totalPackagePrice = 0;
            string exceptionOrderCode = "";
            try
            {
                switch (RequestSource)
                {
                    case "wareHouse":
                        {
                            // The currency of the whole package is taken from the first item line.
                            // An empty list or a null first line gives currency 0. The later price
                            // conversions use this single value for every item.
                            int currencyEnum = _base.FromItemInfos.Count <= 0 || _base.FromItemInfos.FirstOrDefault() == null ? 0 : Convert.ToInt32(_base.FromItemInfos.FirstOrDefault().CurrencyEnum);
                            totalPackagePrice = _base.FromItemInfos.Sum(x => x.ProductUnitPrice * x.ProductNum).Value;
                            // Converts the goods total from the package currency to currency 1.
                            // The converted value fills #packageTotalPrice# and #packagePrice#,
                            // and it is also the insured value in the add-service block.
                            totalPackagePrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(totalPackagePrice, currencyEnum, 1);
                            // Only orders that already carry a DomesticDeliveryCode can get a
                            // suffixed order number. For those, channels found in the configured
                            // list get OSDeliveryCode + "-" + RandCode(4). For example, "A100"
                            // becomes "A100-" followed by four generated characters. The suffix
                            // comes from RandCode, so the value can differ on each call.
                            if (!string.IsNullOrEmpty(_base.OrderMst.DomesticDeliveryCode))
                            {   //派件的服务码为:CSA007
                                #region 重复单号订单替换订单号字段
                                var ytrackConfig = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("StrChannelCode", "HKGetNumberConfig");
                                string strChannelCode = "CNHKZT,CNHKPS,CNSMHKZT,CNSMHKPS";
                                // Falls back to the built-in channel list when the config entry is
                                // missing or has an empty value.
                                if (ytrackConfig != null && !string.IsNullOrEmpty(ytrackConfig.Value))
                                    strChannelCode = ytrackConfig.Value;
                                //判断渠道是否需要处理
                                if (!string.IsNullOrEmpty(_base.FromMst.ChannelCode) && strChannelCode.Split(',').Contains(_base.FromMst.ChannelCode))
                                {
                                    tempStr.Replace("#orderNo#", _base.FromMst.OSDeliveryCode + "-" + RandomHelper.RandCode(4));
                                }
                                else
                                {
                                    //替换掉#orderNo#
                                    tempStr.Replace("#orderNo#", _base.FromMst.OSDeliveryCode);
                                }
                                #endregion
                            }
                            else
                            {
                                //替换掉#orderNo#
                                tempStr.Replace("#orderNo#", _base.FromMst.OSDeliveryCode);
                            }
                            #region HK服务码部分替换
                            // Reads the subscription number from the newest Que_TrackingPush row
                            // (highest Id) whose DeliveryCode equals the order's OSDeliveryCode.
                            // The column is aliased to OSDeliveryCode so it can be read through
                            // TR_TransportFromMst. A value starting with "95" stops the whole
                            // replacement with an exception, which the catch below logs and
                            // rewraps. When no row exists, the token becomes empty.
                            if (tempStr.ToString().Contains("#SubscriptionNo#"))
                            {
                                #region 取号码
                                string sql = "select SubscriptionNo as OSDeliveryCode from Que_TrackingPush where DeliveryCode =@OrderCode order by Id desc ";
                                TR_TransportFromMst fromInfo = DbHelper.Get<TR_TransportFromMst>(sql, new { OrderCode = _base.FromMst.OSDeliveryCode });
                                if (fromInfo != null && !string.IsNullOrEmpty(fromInfo.OSDeliveryCode) && fromInfo.OSDeliveryCode.StartsWith("95"))
                                {
                                    throw new Exception(string.Format("该订单的平台订单号为：{0}，不可进行取号，请检查！", fromInfo.OSDeliveryCode));
                                }
                                tempStr.Replace("#SubscriptionNo#", fromInfo != null ? fromInfo.OSDeliveryCode : "");
                                #endregion
                            }
                            #endregion

                            // #weight# receives TotalWeight as stored. #weight_g# multiplies it by
                            // 1000 and rounds half away from zero, so 1.2345 becomes 1234.5, which
                            // becomes 1235. A null weight leaves both tokens empty.
                            tempStr.Replace("#weight#", _base.OrderMst.TotalWeight == null ? "" : _base.OrderMst.TotalWeight.ToString());
                            if (tempStr.ToString().Contains("#weight_g#"))
                            {
                                tempStr.Replace("#weight_g#", _base.OrderMst.TotalWeight == null ? "" : Math.Round(_base.OrderMst.TotalWeight.Value * 1000, 0, MidpointRounding.AwayFromZero).ToString());
                            }

                            if (tempStr.ToString().Contains("#totalPrice#"))
                            {
                                // A null PayTotal prints as "0.00"; otherwise it is formatted to
                                // two decimals in its own currency, without conversion.
                                tempStr.Replace("#totalPrice#", (_base.OrderMst.PayTotal == null ? 0 : _base.OrderMst.PayTotal.Value).ToString("0.00"));
                            }
                            if (tempStr.ToString().Contains("#totalVNDPrice#"))
                            {
                                // A missing pay total is treated as 0, as for #totalPrice# above.
                                vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(_base.OrderMst.PayTotal == null ? 0 : _base.OrderMst.PayTotal.Value, currencyEnum, 14);
                                tempStr.Replace("#totalVNDPrice#", vndPrice.ToString());
                            }
                            if (tempStr.ToString().Contains("#totalRMBPrice#"))
                            {
                                // Converts PayTotal to currency 1 using the first item's currency,
                                // and prints the result without a fixed format.
                                unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(_base.OrderMst.PayTotal == null ? 0 : _base.OrderMst.PayTotal.Value, currencyEnum, 1);
                                tempStr.Replace("#totalRMBPrice#", unitRMBPrice.ToString());
                            }
                            // Both package tokens get the same converted goods total with two
                            // decimals. PayTotal plays no part in them.
                            if (tempStr.ToString().Contains("#packageTotalPrice#"))
                            {
                                tempStr.Replace("#packageTotalPrice#", totalPackagePrice.ToString("0.00"));
                            }
                            if (tempStr.ToString().Contains("#packagePrice#"))
                            {
                                tempStr.Replace("#packagePrice#", totalPackagePrice.ToString("0.00"));
                            }
                            if (tempStr.ToString().Contains("#totalNum#"))
                            {
                                // Counts item lines, not units. For example, two lines with
                                // quantities 3 and 1 give "2" here, while the trsApi branch sums
                                // the counts and gives "4".
                                tempStr.Replace("#totalNum#", _base.FromItemInfos.Count().ToString());
                            }
                            if (tempStr.ToString().Contains("#TakeSelfWhouseCode#"))
                            {
                                // Looks up the self-pickup warehouse for the order detail's
                                // address. The token becomes empty when no item is found or
                                // TakeSelfAddressID is null.
                                var item = new TR_TransportFromBLL().GetTakeSelfWhouseItem(_base.OrderDtl.AddressID);
                                string strTemp = "";
                                if (item != null && item.TakeSelfAddressID !=null)
                                    strTemp = item.TakeSelfAddressID.ToString();
                                tempStr.Replace("#TakeSelfWhouseCode#", strTemp);
                            }
                            #region 替换收件人地址信息
                            // Consignee values are copied unchanged from the order master and
                            // detail. A null field removes its token.
                            tempStr.Replace("#consigneeName#", _base.OrderMst.TrueName);
                            tempStr.Replace("#consigneePhone#", _base.OrderMst.Mobile);
                            tempStr.Replace("#consigneeProvince#", _base.OrderDtl.Province);
                            tempStr.Replace("#consigneeCity#", _base.OrderDtl.City);
                            tempStr.Replace("#consigneeCounty#", _base.OrderDtl.District);
                            tempStr.Replace("#consigneeStreet#", _base.OrderDtl.Address);
                            bool isRep = false;
                            // For the HKPC channel, the postcode comes from the cached area list.
                            // The first area whose AreaName contains the district and whose
                            // NamePath contains both province and city wins, and the change is
                            // logged with the old and new code. ChannelCode must be non-null here,
                            // because ToUpper is called on it directly.
                            if (_base.FromMst.ChannelCode.ToUpper() == "HKPC")
                            {
                                List<Sys_AreaDTO> areaList = GetSysArea();
                                if (areaList != null && areaList.Count > 0)
                                {
                                    var postCode = areaList.Where(s => s.AreaName.Contains(_base.OrderDtl.District) && s.NamePath.Contains(_base.OrderDtl.Province) && s.NamePath.Contains(_base.OrderDtl.City)).Select(s => s.PostCode).FirstOrDefault();
                                    //本地邮编转换
                                    if (!string.IsNullOrEmpty(postCode))
                                    {
                                        LogMonitor.InsertTrackLog(new TrackLogInfo() { Method = "HKPCGetPostCode", OrderNo = _base.OrderMst.TransportOrderCode, Context = string.Format("HKPC订单邮编转换 省市区：{0},邮编由{1}匹配为：{2}", _base.OrderDtl.Province + _base.OrderDtl.City + _base.OrderDtl.District, _base.OrderDtl.PostCode, postCode) });
                                        tempStr.Replace("#consigneePostalCode#", postCode);
                                        isRep = true;
                                    }
                                }
                            }
                            // isRep is set only when the HKPC lookup produced a code. In every
                            // other case the order detail's own PostCode fills the token.
                            if (!isRep)
                            {
                                tempStr.Replace("#consigneePostalCode#", _base.OrderDtl.PostCode);
                            }
                            tempStr.Replace("#consigneeIdNumber#", _base.OrderDtl.IDCard);
                            // The English-name tokens are the pinyin forms of the Chinese
                            // consignee name and address parts, produced by
                            // PinYinHelper.ToPinyinSplit.
                            tempStr.Replace("#consigneeNameEn#", PinYinHelper.ToPinyinSplit(_base.OrderMst.TrueName));
                            tempStr.Replace("#consigneeProvinceEn#", PinYinHelper.ToPinyinSplit(_base.OrderDtl.Province));
                            tempStr.Replace("#consigneeCityEn#", PinYinHelper.ToPinyinSplit(_base.OrderDtl.City));
                            tempStr.Replace("#consigneeCountyEn#", PinYinHelper.ToPinyinSplit(_base.OrderDtl.District));
                            tempStr.Replace("#consigneeStreetEn#", PinYinHelper.ToPinyinSplit(_base.OrderDtl.Address));

                            // shortCode starts as "CN" and is looked up only when
                            // #consigneeCountryCode# is in the template. #consigneeCountry# and
                            // #consigneeCountryCodeDefault# reuse shortCode. So a template that
                            // has #consigneeCountry# but no #consigneeCountryCode# gets the area
                            // name for "CN", whatever the destination is.
                            string shortCode = "CN";
                            if (tempStr.ToString().Contains("#consigneeCountryCode#"))
                            {
                                Sys_Area area = new TR_TransportFromBLL().GetShortCodeByCountryOfDestination(_base.OrderDtl.CountryOfDestination);
                                if (area != null && !string.IsNullOrEmpty(area.ShortCode))
                                {
                                    shortCode = area.ShortCode;
                                }
                                tempStr.Replace("#consigneeCountryCode#", shortCode);
                            }

                            // Used when no area matches shortCode or the matched area has no name.
                            string countryName = "中国大陆";
                            if (tempStr.ToString().Contains("#consigneeCountry#"))
                            {
                                Sys_Area area = new TR_TransportFromBLL().GetAreaItemByShortCode(shortCode);
                                if (area != null && !string.IsNullOrEmpty(area.AreaName))
                                {
                                    countryName = area.AreaName;
                                }
                                tempStr.Replace("#consigneeCountry#", countryName);
                            }
                            if (tempStr.ToString().Contains("#consigneeCountryCodeDefault#"))
                            {
                                tempStr.Replace("#consigneeCountryCodeDefault#", shortCode);
                            }
                            #endregion

                            #region 替换寄件人地址信息
                            // #shipperCounty# and #shipperCountry# both receive
                            // SenderInfo.Country, while #shipperDistrict# receives
                            // SenderInfo.County.
                            tempStr.Replace("#shipperName#", _base.SenderInfo.SenderName);
                            tempStr.Replace("#shipperPhone#", _base.SenderInfo.SenderMobile);
                            tempStr.Replace("#shipperStateOrProvince#", _base.SenderInfo.Province);
                            tempStr.Replace("#shipperCity#", _base.SenderInfo.City);
                            tempStr.Replace("#shipperCounty#", _base.SenderInfo.Country);
                            // The country text is mapped to a code by substring: text containing
                            // "大陆" gives CN, text containing "香港" gives HK, and any other text is
                            // written unchanged.
                            if (tempStr.ToString().Contains("#shipperCountyShorCode#"))
                            {
                                if (_base.SenderInfo.Country.Contains("大陆"))
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", "CN");
                                }
                                else if (_base.SenderInfo.Country.Contains("香港"))
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", "HK");
                                }
                                else
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", _base.SenderInfo.Country);
                                }
                            }
                            tempStr.Replace("#shipperCountry#", _base.SenderInfo.Country);
                            tempStr.Replace("#shipperDistrict#", _base.SenderInfo.County);
                            tempStr.Replace("#shipperStreet#", _base.SenderInfo.SenderAddressInfo);
                            if (tempStr.ToString().Contains("#shipperPostCode#"))
                            {
                                tempStr.Replace("#shipperPostCode#", _base.SenderInfo.PostCode);
                            }
                            if (tempStr.ToString().Contains("#shipperCompanyName#"))
                            {
                                tempStr.Replace("#shipperCompanyName#", _base.SenderInfo.SenderCompany);
                            }
                            #endregion
                            #region 物品信息
                            if (tempStr.ToString().Contains("#currencyCode#"))
                            {
                                // The currency code comes from the same first-item currency used
                                // for the package total.
                                tempStr.Replace("#currencyCode#", GetCurrencyCode(currencyEnum));
                            }
                            if (tempStr.ToString().Contains("#description#"))
                            {
                                // The description is the first item's catalog name. It is empty
                                // when the list is empty or the first line is null.
                                string strDescription = _base.FromItemInfos.Count <= 0 || _base.FromItemInfos.FirstOrDefault() == null ? "" : _base.FromItemInfos.FirstOrDefault().ProductCatalogName;
                                tempStr.Replace("#description#", strDescription);
                            }
                            if (tempStr.ToString().Contains("#taxMode#"))
                            {
                                tempStr.Replace("#taxMode#", _base.FromMst.TaxMode);
                            }
                            if (tempStr.ToString().Contains("#deliveryDate#"))
                            {
                                // Uses the server's current local date, not any date stored on the
                                // order.
                                tempStr.Replace("#deliveryDate#", DateTime.Now.ToString("yyyy-MM-dd"));
                            }
                            // Volume is expected as "L*W*H". For example, "30*20*10" gives length
                            // 30, width 20 and height 10. Any other number of parts gives zeros.
                            // When #length# is absent or Volume is empty, #width# and #height# are
                            // also set to "0", even if the template contains them.
                            if (tempStr.ToString().Contains("#length#") && !string.IsNullOrEmpty(_base.OrderMst.Volume))
                            {
                                string numStr = _base.OrderMst.Volume;
                                string[] nums = numStr.Split(new char[] { '*' });
                                if (nums.Length == 3)
                                {
                                    tempStr.Replace("#length#", nums[0]);
                                    tempStr.Replace("#width#", nums[1]);
                                    tempStr.Replace("#height#", nums[2]);
                                }
                                else
                                {
                                    tempStr.Replace("#length#", "0");
                                    tempStr.Replace("#width#", "0");
                                    tempStr.Replace("#height#", "0");
                                }
                            }
                            else
                            {
                                tempStr.Replace("#length#", "0");
                                tempStr.Replace("#width#", "0");
                                tempStr.Replace("#height#", "0");
                            }
                            #endregion
                            #region 替换附加服务参数
                            // The template may wrap an optional add-service section in addService
                            // tags. If the order has an added service, the tags are dropped, and
                            // the section is kept with name INSURE and the converted package total
                            // as its value. Otherwise the tags and the content between them are
                            // removed together. That removal matches because both the template and
                            // GetContentByTag's result are whitespace-free. Only the first tagged
                            // section's content is read.
                            if (tempStr.ToString().Contains("<--addServiceStart-->"))
                            {
                                string strAddService = GetContentByTag(tempStr.ToString(), "<--addServiceStart-->", "<--addServiceEnd-->");
                                bool isExistsAddService = new TR_TransportFromBLL().ExistsAddedService(_base.FromMst.TransportFormMstID);
                                if (isExistsAddService)
                                {
                                    decimal insurePrice = Convert.ToDecimal(totalPackagePrice);
                                    tempStr.Replace("<--addServiceStart-->", "");
                                    tempStr.Replace("#addServiceName#", "INSURE");
                                    tempStr.Replace("#addServiceNameValue#", insurePrice.ToString("0.00"));
                                    tempStr.Replace("<--addServiceEnd-->", "");
                                }
                                else
                                {
                                    tempStr.Replace(string.Format("{0}{1}{2}", "<--addServiceStart-->", strAddService, "<--addServiceEnd-->"), "");
                                }
                            }
                            #endregion
                            #region 下单时间
                            if (tempStr.ToString().Contains("#createTime#"))
                            {
                                // Formats the order's CreateTime as yyyy-MM-dd HH:mm:ss, going
                                // through Convert.ToDateTime.
                                tempStr.Replace("#createTime#", Convert.ToDateTime(_base.FromMst.CreateTime).ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            #endregion
                            break;
                        }
                    case "trsApi": //物流接口需要替换的基础信息
                        {
                            // Loads the order master by the request's order code. The result may
                            // be null when no order matches; #orderNo# then falls back to the
                            // request code.
                            TR_TransportFromMst fromMst = GetFromMst(request.OrderCode);
                            // Sums price times count over the request's products. The result is
                            // converted below with the currency read from the stored order items.
                            totalPackagePrice = request.ProductInfos.Sum(x => x.ProductPrice * x.ProductCount);
                            var currencyEnum = GetCurrencyEnum();
                            totalPackagePrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(totalPackagePrice, currencyEnum, 1);

                            tempStr.Replace("#orderNo#", fromMst != null ? fromMst.OSDeliveryCode : request.OrderCode);
                            #region HK服务码部分替换
                            if (tempStr.ToString().Contains("#SubscriptionNo#"))
                            {
                                #region 取号码
                                string sql = "select SubscriptionNo as OSDeliveryCode from Que_TrackingPush where DeliveryCode =@OrderCode order by Id desc ";
                                // This lookup reads fromMst.OSDeliveryCode directly, so it needs
                                // the order master to exist whenever the template carries
                                // #SubscriptionNo#. The "95" rule and the empty fallback match the
                                // warehouse branch.
                                TR_TransportFromMst fromInfo = DbHelper.Get<TR_TransportFromMst>(sql, new { OrderCode = fromMst.OSDeliveryCode });
                                if (fromInfo != null && !string.IsNullOrEmpty(fromInfo.OSDeliveryCode) && fromInfo.OSDeliveryCode.StartsWith("95"))
                                {
                                    throw new Exception(string.Format("该订单的平台订单号为：{0}，不可进行取号，请检查！", fromInfo.OSDeliveryCode));
                                }
                                tempStr.Replace("#SubscriptionNo#", fromInfo != null ? fromInfo.OSDeliveryCode : "");
                                #endregion
                            }
                            #endregion

                            // CargoTotalWeight is a string and is written unchanged. For grams it
                            // goes through Convert.ToDecimal, so "0.75" becomes 750 and "1.2345"
                            // becomes 1235 after rounding half away from zero.
                            tempStr.Replace("#weight#", request.CargoTotalWeight != null ? request.CargoTotalWeight : "");
                            if (tempStr.ToString().Contains("#weight_g#"))
                            {
                                tempStr.Replace("#weight_g#", request.CargoTotalWeight != null ? Math.Round(Convert.ToDecimal(request.CargoTotalWeight) * 1000, 0, MidpointRounding.AwayFromZero).ToString() : "");
                            }
                            if (tempStr.ToString().Contains("#totalPrice#"))
                            {
                                // #totalPrice# is price times count in the request currency, while
                                // #packageTotalPrice# is the same total converted.
                                tempStr.Replace("#totalPrice#", request.ProductInfos.Count > 0 ? request.ProductInfos.Sum(x => x.ProductPrice * x.ProductCount).ToString() : "");
                            }
                            if (tempStr.ToString().Contains("#totalVNDPrice#"))
                            {
                                // Recomputes the raw total and converts it to currency 14 with the
                                // order's item currency.
                                vndPrice = request.ProductInfos.Sum(x => x.ProductPrice * x.ProductCount);
                                vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(vndPrice, currencyEnum, 14);
                                tempStr.Replace("#totalVNDPrice#", vndPrice.ToString());
                            }
                            if (tempStr.ToString().Contains("#totalRMBPrice#"))
                            {
                                unitRMBPrice = request.ProductInfos.Sum(x => x.ProductPrice * x.ProductCount);
                                unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(unitRMBPrice, currencyEnum, 1);
                                tempStr.Replace("#totalRMBPrice#", unitRMBPrice.ToString());
                            }
                            if (tempStr.ToString().Contains("#packageTotalPrice#"))
                            {
                                // Uses the same converted total as the insurance value, but with
                                // "G0" formatting, while the warehouse branch uses "0.00".
                                tempStr.Replace("#packageTotalPrice#", totalPackagePrice.ToString("G0"));
                            }
                            #region 替换收件人地址信息
                            // Consignee values are copied from the request. The pinyin tokens, the
                            // HKPC postcode rule and the pickup warehouse code are not handled in
                            // this branch.
                            tempStr.Replace("#consigneeName#", request.ReceiveInfo.ReceiveName);
                            tempStr.Replace("#consigneePhone#", request.ReceiveInfo.ReceiveMobile);
                            tempStr.Replace("#consigneeProvince#", request.ReceiveInfo.ReceiveProvince);
                            tempStr.Replace("#consigneeCity#", request.ReceiveInfo.ReceiveCity);
                            tempStr.Replace("#consigneeCounty#", request.ReceiveInfo.ReceiveDistrict);
                            tempStr.Replace("#consigneeStreet#", request.ReceiveInfo.ReceiveAddress);
                            tempStr.Replace("#consigneePostalCode#", request.ReceiveInfo.ReceivePostCode);
                            tempStr.Replace("#consigneeIdNumber#", request.ReceiveInfo.ReceiveIdCard);

                            // Same country-code rule as the warehouse branch, looked up from the
                            // request's ReceiveCountry. Without #consigneeCountryCode# in the
                            // template, the country name and default code use "CN".
                            string shortCode = "CN";
                            if (tempStr.ToString().Contains("#consigneeCountryCode#"))
                            {
                                Sys_Area area = new TR_TransportFromBLL().GetShortCodeByCountryOfDestination(request.ReceiveInfo.ReceiveCountry);
                                if (area != null && !string.IsNullOrEmpty(area.ShortCode))
                                {
                                    shortCode = area.ShortCode;
                                }
                                tempStr.Replace("#consigneeCountryCode#", shortCode);
                            }

                            string countryName = "中国大陆";
                            if (tempStr.ToString().Contains("#consigneeCountry#"))
                            {
                                Sys_Area area = new TR_TransportFromBLL().GetAreaItemByShortCode(shortCode);
                                if (area != null && !string.IsNullOrEmpty(area.AreaName))
                                {
                                    countryName = area.AreaName;
                                }
                                tempStr.Replace("#consigneeCountry#", countryName);
                            }
                            if (tempStr.ToString().Contains("#consigneeCountryCodeDefault#"))
                            {
                                tempStr.Replace("#consigneeCountryCodeDefault#", shortCode);
                            }
                            #endregion

                            #region 替换寄件人地址信息
                            tempStr.Replace("#shipperName#", request.SenderInfo.SenderName);
                            tempStr.Replace("#shipperPhone#", request.SenderInfo.SenderMobile);
                            tempStr.Replace("#shipperStateOrProvince#", request.SenderInfo.SenderProvince);
                            tempStr.Replace("#shipperCity#", request.SenderInfo.SenderCity);
                            // As in the warehouse branch, both #shipperCounty# and
                            // #shipperCountry# receive the sender country.
                            tempStr.Replace("#shipperCounty#", request.SenderInfo.SenderCountry);
                            tempStr.Replace("#shipperCountry#", request.SenderInfo.SenderCountry);
                            tempStr.Replace("#shipperDistrict#", request.SenderInfo.SenderDistrict);
                            tempStr.Replace("#shipperStreet#", request.SenderInfo.SenderAddress);
                            // Same substring mapping to CN or HK. Any other country writes
                            // SenderCode, where the warehouse branch writes the country text.
                            if (tempStr.ToString().Contains("#shipperCountyShorCode#"))
                            {
                                if (request.SenderInfo.SenderCountry.Contains("大陆"))
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", "CN");
                                }
                                else if (request.SenderInfo.SenderCountry.Contains("香港"))
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", "HK");
                                }
                                else
                                {
                                    tempStr.Replace("#shipperCountyShorCode#", request.SenderInfo.SenderCode);
                                }
                            }
                            if (tempStr.ToString().Contains("#shipperCompanyName#"))
                            {
                                tempStr.Replace("#shipperCompanyName#", request.SenderInfo.SenderCompany);
                            }
                            if (tempStr.ToString().Contains("#shipperPostCode#"))
                            {
                                tempStr.Replace("#shipperPostCode#", request.SenderInfo.SenderPostCode);
                            }
                            #endregion
                            #region 物品信息
                            if (tempStr.ToString().Contains("#totalNum#"))
                            {
                                // Sums the unit counts over all request products, not the number
                                // of product lines.
                                int num = request.ProductInfos.Sum(x => x.ProductCount);
                                tempStr.Replace("#totalNum#", num.ToString());
                            }
                            if (tempStr.ToString().Contains("#currencyCode#"))
                            {
                                // GetCurrencyCode() queries the stored order items by
                                // request.OrderCode; a null result is written as an empty string.
                                tempStr.Replace("#currencyCode#", GetCurrencyCode() ?? "");
                            }
                            if (tempStr.ToString().Contains("#description#"))
                            {
                                string strDescription = request.ProductInfos.Count <= 0 || request.ProductInfos.FirstOrDefault() == null ? "" : request.ProductInfos.FirstOrDefault().ProductName;
                                tempStr.Replace("#description#", strDescription);
                            }
                            if (tempStr.ToString().Contains("#taxMode#"))
                            {
                                // Tax mode is read from the transport order; a missing or empty
                                // value gives "DDU".
                                tempStr.Replace("#taxMode#", GetTaxMode(request.OrderCode));
                            }
                            if (tempStr.ToString().Contains("#deliveryDate#"))
                            {
                                tempStr.Replace("#deliveryDate#", DateTime.Now.ToString("yyyy-MM-dd"));
                            }
                            // This source has no volume data, so the three dimension tokens are
                            // set to "0" whenever #length# is present.
                            if (tempStr.ToString().Contains("#length#"))
                            {
                                tempStr.Replace("#length#", "0");
                                tempStr.Replace("#width#", "0");
                                tempStr.Replace("#height#", "0");
                            }
                            #endregion
                            #region 替换附加服务参数
                            if (tempStr.ToString().Contains("<--addServiceStart-->"))
                            {
                                string strAddService = GetContentByTag(tempStr.ToString(), "<--addServiceStart-->", "<--addServiceEnd-->");
                                // When the order master was not found, ID 0 is passed to the
                                // added-service check.
                                long? fromMstId = fromMst != null ? fromMst.TransportFormMstID : 0;
                                bool isExistsAddService = new TR_TransportFromBLL().ExistsAddedService(fromMstId);
                                if (isExistsAddService)
                                {
                                    decimal insurePrice = Convert.ToDecimal(totalPackagePrice);
                                    tempStr.Replace("<--addServiceStart-->", "");
                                    tempStr.Replace("#addServiceName#", "INSURE");
                                    tempStr.Replace("#addServiceNameValue#", insurePrice.ToString("0.00"));
                                    tempStr.Replace("<--addServiceEnd-->", "");
                                }
                                else
                                {
                                    tempStr.Replace(string.Format("{0}{1}{2}", "<--addServiceStart-->", strAddService, "<--addServiceEnd-->"), "");
                                }
                            }
                            #endregion
                            if (tempStr.ToString().Contains("#createTime#"))
                            {
                                // Uses the stored CreateTime when the order exists, which needs
                                // that value to be non-null. Otherwise it uses the current time.
                                tempStr.Replace("#createTime#", fromMst != null ? fromMst.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log entry prefers the request's order code and falls back to the warehouse
                // order's transport code. The rethrown exception keeps only the message, while the
                // full exception text goes to the track log.
                string orderCode = "";
                if (request != null) orderCode = request.OrderCode;
                if (string.IsNullOrEmpty(orderCode) && _base != null && _base.FromMst != null) orderCode = _base.FromMst.TransportOrderCode;
                LogMonitor.InsertTrackLog(new TrackLogInfo() { Context = "step 99  替换基础信息异常：" + ex.ToString() + ",tempStr:" + tempStr, OrderNo = orderCode, IsNew = true, Method = "ReplaceBase", Suffix = "GetExpressCompanyCode" });
                throw new Exception("数据替换异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 替换SKU商品列表
        /// </summary>
        /// <param name="tempStr">模板字符</param>
        /// <param name="RequestSource">请求来源(wareHouse：仓库请求，trsApi：物流系统请求)</param>
        public void ReplaceSkus(StringBuilder tempStr, string RequestSource, string comCode = null)
        {
            // Expands goods data in one of two modes. When both SKU tags are present, the text
            // between them is a per-item template: it is filled once per item, the copies are
            // joined with commas, and the result replaces the whole tagged block. Without the
            // tags, only the first item's tokens are filled directly in the template. The
            // category-name rules depend on comCode, on configured channel lists and on configured
            // user lists. Any exception is logged and rethrown with its full text.
            decimal vndPrice = 0;
            decimal unitRMBPrice = 0;
            decimal unitPriceGbp = 0;
            try
            {
                if (tempStr.ToString().Contains(SkusStartTag) && tempStr.ToString().Contains(SkusEndTag))
                {
                    List<string> listStr = new List<string>();
                    // The per-item template comes back whitespace-free, like the template it was
                    // cut from, so the rebuilt block further down can match the text exactly.
                    string tempEachStr = GetContentByTag(tempStr.ToString(), SkusStartTag, SkusEndTag);
                    // Comma-separated user codes that get the special catalog-name handling, plus
                    // the YDPrint default category used for those users.
                    string replaceCatalogUser = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("ReplaceCatalogNameUser", "ReplaceCatalogNameUs");
                    string ydPrintCategory = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("YDPrint", "DefaultCategory");

                    #region yd
                    List<string> listSku = new List<string>();
                    string userCode = "";
                    string replaceNameConfig = "";
                    // The JSON replacement rules are loaded only for GZYD. For every other channel
                    // replaceNameConfig stays empty, so GetCatalogNameByCompany returns "".
                    if (comCode != null && comCode == "GZYD")
                    {
                        replaceNameConfig = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("ReplaceNameByCompany", "ReplaceNameByCompany");
                    }
                    // Collects the distinct SKUs and the owner's user code. In the trsApi case the
                    // user code comes from the first non-deleted order row with StatusFlag other
                    // than -3.
                    if (RequestSource == "wareHouse")
                    {
                        listSku = _base.FromItemInfos.Select(s => s.ItemSKU).Distinct().ToList();
                        userCode = _base.FromMst.UserCode;
                    }
                    else
                    {
                        listSku = request.ProductInfos.Select(s => s.ProductSkuCode).Distinct().ToList();
                        string sql = "select top 1 UserCode from TR_TransportFromMst with(nolock) where StatusFlag<>-3 and DeleteUser=0 and TransportOrderCode=@OrderCode;";
                        userCode = DbHelper.Get<string>(sql, new { OrderCode = request.OrderCode });
                    }
                    string cfgSkuCode = "'" + string.Join("','", listSku.ToArray()) + "'";
                    string sqlGetList = "";
                    List<ItemNameConfig> listItems = new List<ItemNameConfig>();
                    // Loads the configured display names for these SKUs, matched on either the
                    // current or the old user code. SetProductNameString reads them from
                    // listItems.
                    if (!string.IsNullOrEmpty(cfgSkuCode) && !string.IsNullOrEmpty(userCode))
                    {
                        sqlGetList = "select  SkuCode, ExpressShowName from  Tr_GoodsNameConfig  where  SkuCode in @SkuCodes and  DeleteUser=0 and  ( UserCode=@UserCode or OldUserCode=@UserCode) ";
                        listItems = DbHelper.GetList<ItemNameConfig>(sqlGetList, new { SkuCodes = listSku, UserCode = userCode });
                    }
                    #endregion

                    // Channel list for display-name replacement. An empty value or "ALL" applies
                    // SetProductNameString to every channel. Otherwise only a comCode that appears
                    // in the list does.
                    var isRepChannelCode = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("ReplaceProductName_ChannelCode", "Common");
                    string channelCodes = "";
                    if (isRepChannelCode != null) channelCodes = isRepChannelCode.Value;

                    // Value lists the channels that may need Traditional Chinese, and Value1 lists
                    // the trigger words. Both are comma-separated, and both stay empty when the
                    // entry is missing.
                    var ic = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("ChineseConverter", "PrintCode");
                    string channelCode = "", channel = "";
                    if (ic != null)
                    {
                        channelCode = ic.Value;
                        channel = ic.Value1;
                    }
                    // Declared outside the item loop. Once any item triggers conversion, later
                    // items in the same call also get converted units and display names.
                    var isHaveConverter = false;

                    switch (RequestSource)
                    {
                        case "wareHouse":
                            {
                                foreach (var item in _base.FromItemInfos)
                                {
                                    StringBuilder builder = new StringBuilder(tempEachStr);
                                    string category = "";
                                    // Quotes are stripped from the item's ProductName in place.
                                    // The item objects belong to _base, so later steps reading
                                    // them see the cleaned name.
                                    item.ProductName = item.ProductName.Replace("'", "").Replace("\"", "");
                                    // For a listed channel, an item whose name contains any
                                    // trigger word has its name, brand and spec converted from
                                    // Simplified to Traditional Chinese, with 表 then rewritten as
                                    // 錶.
                                    if (channelCode.Split(',').Contains(_base.FromMst.ChannelCode))
                                    {
                                        foreach (string convert in channel.Split(','))
                                        {
                                            if (item.ProductName.Contains(convert))
                                            {
                                                isHaveConverter = true;
                                                item.ProductName = ChineseConverter.Convert(item.ProductName, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
                                                item.Brand = ChineseConverter.Convert(item.Brand, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
                                                item.Spec = ChineseConverter.Convert(item.Spec, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
                                            }
                                        }
                                    }

                                    // The goods-master lookup runs only when the per-item template
                                    // has #unitOfMeasurement#. It takes only audited rows
                                    // (CheckStatus 20, not deleted) for the SKU under the order's
                                    // user or old user code.
                                    if (builder.ToString().Contains("#unitOfMeasurement#"))
                                    {
                                        //查询该订单skuCode的计量单位、货品名称、英文名称
                                        string sql = "select ProductSkuCode,ProductName,TypeUnit,ProductEnName,ChineseBrand,ApplyName,Type,ApplyEnName,OriginCountry,TaxNo from TR_GoodsWareHouse tgwh where ProductSkuCode =@SkuCode and (UserCode=@UserCode or OldUserCode=@UserCode) and DeleteUser =0 and CheckStatus =20;";
                                        TR_GoodsWareHouse res = DbHelper.Get<TR_GoodsWareHouse>(sql, new { SkuCode = item.ItemSKU, UserCode = _base.FromMst.UserCode });

                                        if (res != null)
                                        {
                                            #region 替换成Gy_TaxData的计量单位
                                            // The unit from Gy_TaxData is tried first, when the
                                            // goods record has a tax number. The plain TypeUnit
                                            // replacement after it only applies if the token is
                                            // still present, so the tax table's unit wins.
                                            if (!string.IsNullOrEmpty(res.TaxNo))
                                            {
                                                string sql2 = "select MeasureUnit AS TypeUnit from Gy_TaxData where TaxNo =@TaxNo ;";
                                                TR_GoodsWareHouse tax = DbHelper.Get<TR_GoodsWareHouse>(sql2, new { TaxNo = res.TaxNo });
                                                if (tax != null && !string.IsNullOrEmpty(tax.TypeUnit)) builder.Replace("#unitOfMeasurement#", tax.TypeUnit);
                                            }
                                            #endregion

                                            builder.Replace("#unitOfMeasurement#", res.TypeUnit);

                                            // The product name is rebuilt as brand, apply name and
                                            // type, separated by spaces, and written into
                                            // #cnCategoryName#. Because that token is then used
                                            // up, none of the category rules below can change it,
                                            // and #productName# later prints this rebuilt name.
                                            item.ProductName = res.ChineseBrand + " " + res.ApplyName + " " + res.Type;
                                            builder.Replace("#cnCategoryName#", item.ProductName);
                                        }
                                        #region skuCode通过查询货品表获取对应的产路线名称
                                        if (res != null && builder.ToString().Contains("#originCountry#"))
                                        {
                                            // This runs only when the SKU is found in
                                            // TR_GoodsWareHouse with CheckStatus 20; otherwise
                                            // the generic fallbacks below fill the tokens.
                                            builder.Replace("#originCountry#", !string.IsNullOrEmpty(res.OriginCountry) ? res.OriginCountry : "CN");
                                        }
                                        if (res != null && builder.ToString().Contains("#productSpec#"))
                                        {
                                            //#productSpec# 产品规格，需要替換成计量单位
                                            builder.Replace("#productSpec#", isHaveConverter ? ChineseConverter.Convert(res.TypeUnit, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶") : res.TypeUnit);
                                        }
                                        if (res != null && !string.IsNullOrEmpty(res.ApplyEnName))
                                        {
                                            if (builder.ToString().Contains("#productSkuNameEn#"))
                                            {
                                                builder.Replace("#productSkuNameEn#", res.ApplyEnName);
                                            }
                                        }
                                        if (res != null && !string.IsNullOrEmpty(res.TaxNo))
                                        {
                                            if (builder.ToString().Contains("#taxNum#"))
                                            {
                                                builder.Replace("#taxNum#", res.TaxNo);
                                            }
                                        }
                                        #endregion
                                    }
                                    //优先替换产品路线，当指定渠道为空，或者请求的渠道不为ALL的时候，通过渠道替换配置项
                                    if (string.IsNullOrEmpty(channelCodes) || channelCodes.Trim().ToUpper() == "ALL" || (comCode != null && channelCodes.Split(',').Contains(comCode.Trim().ToUpper())))
                                    {
                                        builder.Replace("#cnCategoryName#", SetProductNameString(item, listItems, isHaveConverter));
                                    }
                                    else
                                    {
                                        //判断当前的渠道是否匹配配置的账号
                                        if (!string.IsNullOrEmpty(replaceCatalogUser) && !replaceCatalogUser.Split(',').Contains(_base.FromMst.UserCode) && comCode != null
                                            &&
                                            (comCode == "YUNDAEXSZJC" || comCode == "YUNDAGJSZJC" || comCode == "YUNDAINTERFACENEW" || comCode == "YUNDAGJ")
                                            )
                                        {
                                            builder.Replace("#cnCategoryName#", item.ProductName);
                                        }
                                        else if (comCode == "HKPCEMS")
                                        {
                                            // For HKPCEMS, the category comes from the cached SKU
                                            // config, falling back to the catalog name. When the
                                            // cache is null or empty, nothing is replaced here and
                                            // #cnCategoryName# stays in the output.
                                            List<Tr_AliSkuConfig> listSkuConfig = CacheManager.GetTr_AliSkuConfig(false);
                                            if (listSkuConfig != null && listSkuConfig.Any())
                                            {
                                                var config = listSkuConfig.Where(s => s.SkuId == item.ItemSKU).Select(s => s.CategoryName).FirstOrDefault();
                                                if (!string.IsNullOrEmpty(config))
                                                {
                                                    builder.Replace("#cnCategoryName#", config);
                                                }
                                                else
                                                {
                                                    builder.Replace("#cnCategoryName#", item.ProductCatalogName);
                                                }
                                            }
                                        }
                                        else if (!string.IsNullOrEmpty(replaceCatalogUser) && replaceCatalogUser.Split(',').Contains(_base.FromMst.UserCode))
                                        {
                                            // Users in the list get #cnCategoryNameSpec# from the
                                            // matching JSON rule, or the catalog name when no rule
                                            // matches. #cnCategoryName# is set to the YDPrint
                                            // default only when one is configured.
                                            category = GetCatalogNameByCompany(replaceNameConfig, comCode, item.ProductCatalogName);
                                            if (!string.IsNullOrEmpty(category))
                                            {
                                                builder.Replace("#cnCategoryNameSpec#", category);
                                            }
                                            else
                                            {
                                                builder.Replace("#cnCategoryNameSpec#", item.ProductCatalogName);
                                            }
                                            if (!string.IsNullOrEmpty(ydPrintCategory))
                                            {
                                                builder.Replace("#cnCategoryName#", ydPrintCategory);
                                            }
                                        }
                                        else
                                        {
                                            builder.Replace("#cnCategoryName#", item.ProductCatalogName);
                                        }
                                    }

                                    if (builder.ToString().Contains("#cnCategoryNameEn#") || builder.ToString().Contains("#enCatalogName#"))
                                    {
                                        // The catalog row is read by ProductCatalogID and must
                                        // exist, since both fields are read from it. The pinyin of
                                        // its Chinese name fills #cnCategoryNameEn#, and its
                                        // English name fills #enCatalogName#.
                                        string sql1 = string.Format("select top  1  CatalogName,EnglishName   from Tst_Catalog  where  CatalogID={0} ", item.ProductCatalogID);
                                        Tst_Catalog tstCata = DbHelper.Get<Tst_Catalog>(sql1);
                                        builder.Replace("#cnCategoryNameEn#", PinYinHelper.ToPinyinSplit(tstCata.CatalogName));
                                        builder.Replace("#enCatalogName#", tstCata.EnglishName);
                                    }
                                    if (builder.ToString().Contains("#currencyCodeGbp#"))
                                    {
                                        builder.Replace("#currencyCodeGbp#", "gbp");
                                    }
                                    // Fallback for items that reached no rule setting the spec
                                    // name: the catalog name.
                                    if (builder.ToString().Contains("#cnCategoryNameSpec#"))
                                    {
                                        builder.Replace("#cnCategoryNameSpec#", item.ProductCatalogName);
                                    }
                                    builder.Replace("#productName#", item.ProductName);
                                    // A null ProductNum prints as an empty string, because
                                    // ToString on an empty nullable returns "".
                                    builder.Replace("#productNum#", item.ProductNum.ToString() ?? "1");
                                    // Per-unit weight is the order weight divided by the total
                                    // quantity of all lines. It is cut to two decimals by an int
                                    // cast rather than rounded: 1.0 / 3 gives 0.3333, which
                                    // becomes 33 and then 0.33, and 2.999 / 1 gives 2.99. A zero
                                    // or missing order weight prints "0".
                                    decimal orderWeight = Convert.ToDecimal(_base.OrderMst.Weight);
                                    if (orderWeight > 0)
                                    {
                                        decimal orderW = Convert.ToDecimal(orderWeight);
                                        decimal? pweight = orderW / _base.FromItemInfos.Sum(x => x.ProductNum);
                                        decimal decproductWeight = Convert.ToDecimal(pweight);
                                        builder.Replace("#productWeight#", ((Int32)(decproductWeight * 100) / 100.0).ToString());
                                    }
                                    else
                                    {
                                        builder.Replace("#productWeight#", "0");
                                    }
                                    // Grams use FromMst.Weight, while #productWeight# above uses
                                    // OrderMst.Weight. The value is divided by the total quantity,
                                    // multiplied by 1000 and rounded half away from zero, so 1.0
                                    // over 3 units gives 333.
                                    if (builder.ToString().Contains("#productWeight_g#"))
                                    {
                                        decimal orderW = Convert.ToDecimal(_base.FromMst.Weight);
                                        decimal? pweight = orderW / _base.FromItemInfos.Sum(x => x.ProductNum);
                                        decimal? productWeight_g = pweight * 1000;
                                        builder.Replace("#productWeight_g#", Math.Round(productWeight_g.Value, 0, MidpointRounding.AwayFromZero).ToString());

                                    }
                                    // The unit price is printed as stored, in the item's own
                                    // currency and without conversion.
                                    builder.Replace("#productUnitPrice#", item.ProductUnitPrice.ToString());
                                    if (builder.ToString().Contains("#currencyCode#"))
                                    {
                                        builder.Replace("#currencyCode#", GetCurrencyCode(Convert.ToInt32(item.CurrencyEnum)));
                                    }
                                    if (builder.ToString().Contains("#vndPrice#"))
                                    {
                                        // Converts the unit price from the item's own currency to
                                        // currency 14 and prints it unformatted. The currency-1
                                        // and currency-7 conversions below are printed with two
                                        // decimals.
                                        vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductUnitPrice.Value, Convert.ToInt32(item.CurrencyEnum), 14);
                                        builder.Replace("#vndPrice#", vndPrice.ToString());
                                    }
                                    if (builder.ToString().Contains("#unitRMBPrice#"))
                                    {
                                        unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductUnitPrice.Value, Convert.ToInt32(item.CurrencyEnum), 1);
                                        builder.Replace("#unitRMBPrice#", unitRMBPrice.ToString("f2"));
                                    }
                                    if (builder.ToString().Contains("#unitPriceGbp#"))
                                    {
                                        unitPriceGbp = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductUnitPrice.Value, Convert.ToInt32(item.CurrencyEnum), 7);
                                        builder.Replace("#unitPriceGbp#", unitPriceGbp.ToString("f2"));
                                    }

                                    if (builder.ToString().Contains("#totalValue#"))
                                    {
                                        // This uses the unit price of this item converted to
                                        // currency 1.
                                        unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductUnitPrice.Value, Convert.ToInt32(item.CurrencyEnum), 1);
                                        // The line value is quantity times the unit price
                                        // converted to currency 1, with two decimals. For example,
                                        // a converted price of 12.345 and quantity 2 give 24.69. A
                                        // null quantity gives the unit value alone.
                                        string totalValue = item.ProductNum == null ? unitRMBPrice.ToString("f2") : ((decimal)item.ProductNum.Value * unitRMBPrice).ToString("f2");
                                        builder.Replace("#totalValue#", totalValue);
                                    }
                                    // Only reached when the goods-master block did not already
                                    // fill #taxNum#. DDP orders get the catalog tax number of the
                                    // order's first item line, not of this item. Other tax modes
                                    // get an empty value.
                                    if (builder.ToString().Contains("#taxNum#"))
                                    {
                                        if (_base.FromMst.TaxMode == "DDP")
                                        {
                                            builder.Replace("#taxNum#", GetTaxNum(_base.OrderMst.TransportOrderCode));
                                        }
                                        else
                                        {
                                            builder.Replace("#taxNum#", "");
                                        }
                                    }
                                    if (builder.ToString().Contains("#unitDescription#"))
                                    {
                                        // The pinyin catalog name is cut to 29 characters when it
                                        // is longer than 30. A 31-character name becomes 29
                                        // characters, while a name of exactly 30 is kept.
                                        string desc = PinYinHelper.ToPinyinSplit(item.ProductCatalogName);
                                        if (desc.Length > 30)
                                        {
                                            desc = desc.Substring(0, 29);
                                        }
                                        builder.Replace("#unitDescription#", desc);
                                    }
                                    if (builder.ToString().Contains("#productSkuCode#"))
                                    {
                                        builder.Replace("#productSkuCode#", item.ItemSKU);
                                    }
                                    // Generic fallbacks for tokens the goods-master block did not
                                    // fill: a single space for origin country, the item spec, and
                                    // the item's English name.
                                    if (builder.ToString().Contains("#originCountry#"))
                                    {
                                        builder.Replace("#originCountry#", " ");
                                    }
                                    if (builder.ToString().Contains("#productSpec#"))
                                    {
                                        builder.Replace("#productSpec#", item.Spec);
                                    }
                                    if (builder.ToString().Contains("#productSkuNameEn#"))
                                    {
                                        builder.Replace("#productSkuNameEn#", item.ProductEName);
                                    }
                                    listStr.Add(builder.ToString());
                                }

                                // Rebuilds the tagged block and strips its whitespace so it equals
                                // the text in the template, then swaps it for the comma-joined
                                // item copies. With no items the block becomes empty.
                                string converterSkusTemplate = string.Format("{0}{1}{2}", SkusStartTag, tempEachStr, SkusEndTag);
                                tempStr.Replace(Regex.Replace(converterSkusTemplate, @"\s", ""), string.Join(",", listStr.ToArray()));

                                // Removes any SKU tags still in the text. Replace returns the same
                                // builder, so the chained call edits tempStr.
                                tempStr.Replace("<--SkusStart-->", "").Replace("<--SkusEnd-->", "");

                                #region 设置总包裹重量

                                // Package weight is TotalWeight rounded to two decimals, half away
                                // from zero. A null weight gives an empty value.
                                if (tempStr.ToString().Contains("#packageWeight#"))
                                    tempStr.Replace("#packageWeight#", _base.OrderMst.TotalWeight == null ? "" : Math.Round(_base.OrderMst.TotalWeight.Value, 2, MidpointRounding.AwayFromZero).ToString());

                                #endregion
                            }
                            break;
                        case "trsApi":
                            List<ItemFileds> catalogNames = new List<ItemFileds>();
                            // Catalog names per product are loaded only for GZYD and are used for
                            // the #cnCategoryNameSpec# fallback below.
                            if (comCode != null && comCode == "GZYD")
                            {
                                catalogNames = GetCatalogNameList(request.OrderCode);
                            }
                            var replaceEpcode = "";
                            // Read once for the whole request. Its ChannelCode is read directly in
                            // the loop, so the order must exist here.
                            var fromMst = DbHelper.Get<TR_TransportFromMst>("select UserCode,OSDeliveryCode,ChannelCode from TR_TransportFromMst ttfm where TransportOrderCode =@OrderCode and DeleteUser =0;", new { OrderCode = request.OrderCode });
                            foreach (var item in request.ProductInfos)
                            {
                                StringBuilder builder = new StringBuilder(tempEachStr);
                                string category = "";
                                item.ProductName = item.ProductName.Replace("'", "").Replace("\"", "");
                                if (channelCode.Split(',').Contains(fromMst.ChannelCode))
                                {
                                    foreach (string convert in channel.Split(','))
                                    {
                                        if (item.ProductName.Contains(convert))
                                        {
                                            isHaveConverter = true;
                                            item.ProductName = ChineseConverter.Convert(item.ProductName, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
                                            item.ProductSpec = ChineseConverter.Convert(item.ProductSpec, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
                                        }
                                    }
                                }
                                if (builder.ToString().Contains("#unitOfMeasurement#"))
                                {
                                    replaceEpcode = fromMst != null ? fromMst.UserCode : "";
                                    //查询该订单skuCode的计量单位、货品名称、英文名称
                                    string sql = "select ProductSkuCode,ProductName,TypeUnit,ProductEnName,ChineseBrand,ApplyName,Type,ApplyEnName,OriginCountry,TaxNo from TR_GoodsWareHouse tgwh where ProductSkuCode =@SkuCode and (UserCode=@UserCode or OldUserCode=@UserCode) and DeleteUser =0 and CheckStatus =20;";
                                    // Same audited goods-master lookup as the warehouse branch,
                                    // keyed on the user code of the order found above.
                                    TR_GoodsWareHouse res = DbHelper.Get<TR_GoodsWareHouse>(sql, new { SkuCode = item.ProductSkuCode, UserCode = replaceEpcode });

                                    if (res != null)
                                    {
                                        #region 替换成Gy_TaxData的计量单位
                                        // Unlike the warehouse branch, Gy_TaxData is queried even
                                        // when the goods record has no tax number. The tax unit
                                        // still wins over TypeUnit, and both are converted to
                                        // Traditional Chinese when conversion is active.
                                        string sql2 = "select MeasureUnit AS TypeUnit from Gy_TaxData where TaxNo =@TaxNo ;";
                                        TR_GoodsWareHouse tax = DbHelper.Get<TR_GoodsWareHouse>(sql2, new { TaxNo = res.TaxNo });
                                        if (tax != null && !string.IsNullOrEmpty(tax.TypeUnit)) builder.Replace("#unitOfMeasurement#", isHaveConverter ? ChineseConverter.Convert(tax.TypeUnit, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶") : tax.TypeUnit);
                                        #endregion

                                        builder.Replace("#unitOfMeasurement#", isHaveConverter ? ChineseConverter.Convert(res.TypeUnit, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶") : res.TypeUnit);

                                        // With conversion active, the product name becomes only
                                        // the converted ChineseBrand. Otherwise it is brand, apply
                                        // name and type. This name also fills #cnCategoryName#.
                                        item.ProductName = isHaveConverter ? ChineseConverter.Convert(
                                            res.ChineseBrand,
                                            ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶") : res.ChineseBrand + " " + res.ApplyName + " " + res.Type;
                                        builder.Replace("#cnCategoryName#", item.ProductName);
                                    }
                                    #region skuCode通过查询货品表获取对应的产路线名称
                                    if (res != null && builder.ToString().Contains("#originCountry#"))
                                    {
                                        builder.Replace("#originCountry#", !string.IsNullOrEmpty(res.OriginCountry) ? res.OriginCountry : "CN");
                                    }
                                    if (res != null && builder.ToString().Contains("#productSpec#"))
                                    {
                                        //#productSpec# 产品规格，需要替換成计量单位
                                        builder.Replace("#productSpec#", isHaveConverter ? ChineseConverter.Convert(res.TypeUnit, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶") : res.TypeUnit);
                                    }
                                    if (res != null && !string.IsNullOrEmpty(res.ApplyEnName))
                                    {
                                        if (builder.ToString().Contains("#productSkuNameEn#"))
                                        {
                                            builder.Replace("#productSkuNameEn#", res.ApplyEnName);
                                        }
                                    }
                                    if (res != null && !string.IsNullOrEmpty(res.TaxNo))
                                    {
                                        if (builder.ToString().Contains("#taxNum#"))
                                        {
                                            builder.Replace("#taxNum#", res.TaxNo);
                                        }
                                    }
                                    #endregion
                                }
                                //优先替换产品路线，当指定渠道为空，或者请求的渠道不为ALL的时候，通过渠道替换配置项
                                if (string.IsNullOrEmpty(channelCodes) || channelCodes.Trim().ToUpper() == "ALL" || (comCode != null && channelCodes.Split(',').Contains(comCode.Trim().ToUpper())))
                                {
                                    builder.Replace("#cnCategoryName#", SetProductNameString(item, listItems, isHaveConverter));
                                }
                                else
                                {
                                    //判断当前的渠道是否匹配配置的账号
                                    if (!string.IsNullOrEmpty(replaceCatalogUser) && replaceCatalogUser.Split(',').Contains(userCode))
                                    {
                                        // The JSON rules are matched against the product name
                                        // here, while the warehouse branch matches the catalog
                                        // name.
                                        category = GetCatalogNameByCompany(replaceNameConfig, comCode, item.ProductName);
                                        if (!string.IsNullOrEmpty(category))
                                        {
                                            builder.Replace("#cnCategoryNameSpec#", category);
                                        }
                                        else
                                        {
                                            builder.Replace("#cnCategoryNameSpec#", item.ProductName);
                                        }
                                        if (!string.IsNullOrEmpty(ydPrintCategory))
                                        {
                                            builder.Replace("#cnCategoryName#", ydPrintCategory);
                                        }
                                        else
                                        {
                                            builder.Replace("#cnCategoryName#", "国际医药");
                                        }
                                    }
                                    else
                                    {
                                        builder.Replace("#cnCategoryName#", item.ProductName);
                                    }
                                }
                                // For GZYD, the spec category is the stored catalog name of the
                                // first order item whose ProductName equals this product's name.
                                // Without a match, or for other channels, the product name is
                                // used.
                                if (builder.ToString().Contains("#cnCategoryNameSpec#"))
                                {
                                    category = item.ProductName;

                                    if (catalogNames != null && catalogNames.Count > 0)
                                    {
                                        category = catalogNames.Where(x => x.ProductName == item.ProductName).FirstOrDefault() == null ? item.ProductName : catalogNames.Where(x => x.ProductName == item.ProductName).FirstOrDefault().ProductCatalogName;
                                    }
                                    builder.Replace("#cnCategoryNameSpec#", category);
                                }
                                builder.Replace("#productName#", item.ProductName);
                                builder.Replace("#productNum#", item.ProductCount.ToString() ?? "1");
                                // Per-unit weight is the request's cargo weight divided by the
                                // total count, rounded to two decimals by "0.00". For example,
                                // "1.00" over counts 2 and 1 gives 0.33. This rounds, while the
                                // warehouse branch truncates.
                                builder.Replace("#productWeight#", (Convert.ToDecimal(request.CargoTotalWeight) / request.ProductInfos.Sum(x => x.ProductCount)).ToString("0.00"));
                                if (builder.ToString().Contains("#productWeight_g#"))
                                {
                                    decimal? productWeight_g = (Convert.ToDecimal(request.CargoTotalWeight) / request.ProductInfos.Sum(x => x.ProductCount)) * 1000;
                                    builder.Replace("#productWeight_g#", Math.Round(productWeight_g.Value, 0, MidpointRounding.AwayFromZero).ToString());
                                }
                                builder.Replace("#productUnitPrice#", item.ProductPrice.ToString());
                                if (builder.ToString().Contains("#currencyCode#"))
                                {
                                    builder.Replace("#currencyCode#", GetCurrencyCode() ?? "");
                                }
                                if (builder.ToString().Contains("#vndPrice#"))
                                {
                                    // GetCurrencyEnum runs a database query on each call, so
                                    // currency lookups repeat for every item and every price
                                    // token.
                                    vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductPrice, GetCurrencyEnum(), 14);
                                    builder.Replace("#vndPrice#", vndPrice.ToString());
                                }
                                if (builder.ToString().Contains("#unitRMBPrice#"))
                                {
                                    unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductPrice, GetCurrencyEnum(), 1);
                                    // Printed unformatted here; the warehouse branch uses two
                                    // decimals.
                                    builder.Replace("#unitRMBPrice#", unitRMBPrice.ToString());
                                }
                                if (builder.ToString().Contains("#totalValue#"))
                                {
                                    unitRMBPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(item.ProductPrice, GetCurrencyEnum(), 1);
                                    string totalValue = ((decimal)item.ProductCount * unitRMBPrice).ToString("f2");
                                    builder.Replace("#totalValue#", totalValue);
                                }
                                // The tax mode is queried once per item, whether or not the token
                                // is present.
                                var taxMode = GetTaxMode(request.OrderCode);
                                if (builder.ToString().Contains("#taxNum#"))
                                {
                                    if (taxMode == "DDP")
                                    {
                                        // For DDP, the tax number is read by the request's order
                                        // code from the catalog of the order's first stored item
                                        // line.
                                        builder.Replace("#taxNum#", GetTaxNum(request.OrderCode));
                                    }
                                    else
                                    {
                                        builder.Replace("#taxNum#", "");
                                    }
                                }
                                if (builder.ToString().Contains("#productSkuCode#"))
                                {
                                    builder.Replace("#productSkuCode#", item.ProductSkuCode);
                                }
                                if (builder.ToString().Contains("#originCountry#"))
                                {
                                    builder.Replace("#originCountry#", " ");
                                }
                                if (builder.ToString().Contains("#productSpec#"))
                                {
                                    builder.Replace("#productSpec#", item.ProductSpec);
                                }
                                listStr.Add(builder.ToString());
                            }
                            string skusTemplate = string.Format("{0}{1}{2}", SkusStartTag, tempEachStr, SkusEndTag);
                            tempStr.Replace(Regex.Replace(skusTemplate, @"\s", ""), string.Join(",", listStr.ToArray()));

                            tempStr.Replace("<--SkusStart-->", "").Replace("<--SkusEnd-->", "");
                            #region 设置总包裹重量
                            if (tempStr.ToString().Contains("#packageWeight#"))
                                tempStr.Replace("#packageWeight#", string.IsNullOrEmpty(request.CargoTotalWeight) ? "" : Math.Round(decimal.Parse(request.CargoTotalWeight), 2, MidpointRounding.AwayFromZero).ToString());

                            #endregion
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (RequestSource)
                    {
                        case "wareHouse":
                            {
                                // Without SKU tags only the first item is written into the
                                // template. Its weight token is that line's ProductWeight divided
                                // by the total quantity of all lines: 0.6 over quantities 2 and 1
                                // gives 0.20.
                                TR_TransportFromItem hubItemInfo = _base.FromItemInfos.FirstOrDefault();
                                if (hubItemInfo != null)
                                {
                                    tempStr.Replace("#cnCategoryName#", hubItemInfo.ProductCatalogName);
                                    tempStr.Replace("#productName#", hubItemInfo.ProductName);
                                    tempStr.Replace("#productNum#", hubItemInfo.ProductNum.ToString() ?? "1");
                                    tempStr.Replace("#productWeight#", Convert.ToDecimal(Convert.ToDecimal(hubItemInfo.ProductWeight) / _base.FromItemInfos.Sum(x => x.ProductNum)).ToString("0.00"));
                                    if (tempStr.ToString().Contains("#productWeight_g#"))
                                    {
                                        // Grams are based on FromMst.Weight, as in the SKU block.
                                        decimal? productWeight_g = (Convert.ToDecimal(_base.FromMst.Weight) / _base.FromItemInfos.Sum(x => x.ProductNum)) * 1000;
                                        tempStr.Replace("#productWeight_g#", Math.Round(productWeight_g.Value, 0, MidpointRounding.AwayFromZero).ToString());
                                    }
                                    tempStr.Replace("#productUnitPrice#", Convert.ToDecimal(hubItemInfo.ProductUnitPrice).ToString("0.00"));
                                    if (tempStr.ToString().Contains("#originCountry#"))
                                    {
                                        tempStr.Replace("#originCountry#", " ");
                                    }
                                    // This conversion runs whether or not #vndPrice# is present,
                                    // and it needs a non-null unit price.
                                    vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(hubItemInfo.ProductUnitPrice.Value, Convert.ToInt32(hubItemInfo.CurrencyEnum), 14);
                                    tempStr.Replace("#vndPrice#", vndPrice.ToString());
                                    if (tempStr.ToString().Contains("#productSpec#"))
                                    {
                                        tempStr.Replace("#productSpec#", hubItemInfo.Spec);
                                    }
                                    if (tempStr.ToString().Contains("#productSkuCode#"))
                                    {
                                        tempStr.Replace("#productSkuCode#", hubItemInfo.ItemSKU);
                                    }
                                }
                                else
                                {
                                    // With no items, every per-item token is cleared, so no raw
                                    // placeholders remain.
                                    tempStr.Replace("#cnCategoryName#", "");
                                    tempStr.Replace("#productName#", "");
                                    tempStr.Replace("#productNum#", "");
                                    tempStr.Replace("#productWeight#", "");
                                    tempStr.Replace("#productWeight_g#", "");
                                    tempStr.Replace("#productUnitPrice#", "");
                                    tempStr.Replace("#originCountry#", "");
                                    tempStr.Replace("#vndPrice#", "");
                                    tempStr.Replace("#unitRMBPrice#", "");
                                    tempStr.Replace("#productSpec#", "");
                                    tempStr.Replace("#productSkuCode#", "");
                                }
                                break;
                            }
                        case "trsApi":
                            ForecastProductInfos trsApiInfo = request.ProductInfos.FirstOrDefault();
                            if (trsApiInfo != null)
                            {
                                // The request product's name fills both the category and product
                                // name tokens. Weight and grams use the same cargo-weight split as
                                // the tagged path.
                                tempStr.Replace("#cnCategoryName#", trsApiInfo.ProductName);
                                tempStr.Replace("#productName#", trsApiInfo.ProductName);
                                tempStr.Replace("#productNum#", trsApiInfo.ProductCount.ToString() ?? "1");
                                tempStr.Replace("#productWeight#", (Convert.ToDecimal(request.CargoTotalWeight) / request.ProductInfos.Sum(x => x.ProductCount)).ToString("0.00"));
                                if (tempStr.ToString().Contains("#productWeight_g#"))
                                {
                                    decimal? productWeight_g = (Convert.ToDecimal(request.CargoTotalWeight) / request.ProductInfos.Sum(x => x.ProductCount)) * 1000;
                                    tempStr.Replace("#productWeight_g#", Math.Round(productWeight_g.Value, 0, MidpointRounding.AwayFromZero).ToString());
                                }
                                tempStr.Replace("#productUnitPrice#", trsApiInfo.ProductPrice.ToString());
                                if (tempStr.ToString().Contains("#originCountry#"))
                                {
                                    tempStr.Replace("#originCountry#", " ");
                                }
                                vndPrice = new Fin_ExchangeRateBLL().MoneyCurrencyConverter(trsApiInfo.ProductPrice, GetCurrencyEnum(), 14);

                                tempStr.Replace("#vndPrice#", vndPrice.ToString());
                                if (tempStr.ToString().Contains("#productSpec#"))
                                {
                                    tempStr.Replace("#productSpec#", trsApiInfo.ProductSpec);
                                }
                                if (tempStr.ToString().Contains("#productSkuCode#"))
                                {
                                    tempStr.Replace("#productSkuCode#", trsApiInfo.ProductSkuCode);
                                }
                            }
                            else
                            {
                                tempStr.Replace("#cnCategoryName#", "");
                                tempStr.Replace("#productName#", "");
                                tempStr.Replace("#productNum#", "");
                                tempStr.Replace("#productWeight#", "");
                                tempStr.Replace("#productWeight_g#", "");
                                tempStr.Replace("#productUnitPrice#", "");
                                tempStr.Replace("#originCountry#", "");
                                tempStr.Replace("#vndPrice#", "");
                                tempStr.Replace("#unitRMBPrice#", "");
                                tempStr.Replace("#productSpec#", "");
                                tempStr.Replace("#productSkuCode#", "");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike ReplaceBase, the rethrown exception carries the full exception text, not
                // only the message.
                string orderCode = "";
                if (request != null) orderCode = request.OrderCode;
                if (string.IsNullOrEmpty(orderCode) && _base != null && _base.FromMst != null) orderCode = _base.FromMst.TransportOrderCode;
                LogMonitor.InsertTrackLog(new TrackLogInfo() { Context = "step 99  替换SKU信息异常：" + ex.ToString(), OrderNo = orderCode, IsNew = true, Method = "ReplaceSku", Suffix = "GetExpressCompanyCode" });
                throw new Exception("数据替换异常：" + ex.ToString());
            }

        }
        #region 订单中台数据替换


        public void ReplaceGoodsSkus(StringBuilder tempStr, string RequestSource)
        {
            // Expands the per-item block between the SkusNew tags using the order-middle-platform
            // data. Items are gathered by platform order code, so every transport order that
            // shares it contributes lines. The whole tagged block, tags included, is replaced by
            // the comma-joined rows. GetSkuInfos also fills the order-level fee tokens outside the
            // block. Errors are rewrapped without logging.
            try
            {
                if (tempStr.ToString().Contains(SkusNewStartTag) && tempStr.ToString().Contains(SkusNewEndTag))
                {
                    List<string> listStr = new List<string>();
                    string tempEachStr = GetContentByTag(tempStr.ToString(), SkusNewStartTag, SkusNewEndTag);

                    // The transport order code comes from the order master or the request.
                    // GetOSDeliveryCode then maps it to the platform order code, falling back to
                    // the transport code itself.
                    string transportOrderCode = RequestSource == "wareHouse" ? _base.OrderMst.TransportOrderCode : request.OrderCode;
                    var OSDeliveryCode = GetOSDeliveryCode(transportOrderCode);
                    //获取set的List

                    listStr = GetSkuInfos(OSDeliveryCode, tempEachStr, tempStr);
                    string converterSkusTemplate = string.Format("{0}{1}{2}", SkusNewStartTag, tempEachStr, SkusNewEndTag);
                    tempStr.Replace(Regex.Replace(converterSkusTemplate, @"\s", ""), string.Join(",", listStr.ToArray()));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("数据替换异常：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 替换取消订单接口信息
        /// </summary>
        /// <param name="tempStr">模板字符</param>
        /// <param name="RequestSource">请求来源(wareHouse：仓库请求，trsApi：物流系统请求)</param>
        public void ReplaceCancelData(StringBuilder tempStr, string RequestSource)
        {
            // Cancel templates need only identifiers. The warehouse branch fills the platform
            // order number and the domestic tracking number. The trsApi branch fills #orderNo#
            // with the request's transport order code and leaves #trackingNumber# as it is.
            try
            {
                switch (RequestSource)
                {
                    case "wareHouse":
                        tempStr.Replace("#orderNo#", _base.FromMst.OSDeliveryCode);
                        tempStr.Replace("#trackingNumber#", _base.OrderMst.DomesticDeliveryCode);
                        break;
                    case "trsApi":
                        tempStr.Replace("#orderNo#", request.OrderCode);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("数据替换异常：" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 替换set模板
        /// </summary>
        /// <param name="osdeliveryCode"></param>
        /// <param name="templeteSku"></param>
        /// <param name="tempStr"></param>
        /// <returns></returns>
        public List<string> GetSkuInfos(string osdeliveryCode, string templeteSku, StringBuilder tempStr)
        {
            // Loads every item line under the platform order code, with prices already converted
            // to currency 1 in SQL, and sets each line's net weight. total is the sum of line
            // amounts rounded to two decimals. Freight and the actual paid amount are converted to
            // currency 1 only when a freight currency is recorded; otherwise both stay 0. getItems
            // must return at least one line, because factoryNetWeight reads the first one.
            List<string> Skulist = new List<string>();
            //获取商品列表
            List<ItemInfo> items = getItems(osdeliveryCode);
            //填充毛重和净重数据
            items = factoryNetWeight(items);

            //计算当前的总金额和总数量
            decimal total = intercept(items.Sum(x => x.ProductUnitPrice * x.ProductNum), 2);
            decimal postFree = 0;
            decimal acturalFee = 0;
            //获取支付的金额和支付的邮费
            var fees = GetFees(osdeliveryCode);
            if (fees != null && !string.IsNullOrEmpty(fees.FreightCurrency))
            {
                var fincommon = new Fin_ExchangeRateBLL();
                //转换邮费为人民币
                int curency = GetCurrencyID(fees.FreightCurrency);
                postFree = fincommon.MoneyCurrencyConverter(fees.Freight, curency, 1);
                acturalFee = fincommon.MoneyCurrencyConverter(fees.ActualAmount, curency, 1);
            }

            decimal nowPrice = 0;
            //开始替换项
            foreach (var item in items)
            {
                StringBuilder builder = new StringBuilder(templeteSku);

                //注册税号
                string TaxNo = factoryTaxNo(item);

                //根据税号获取单位
                string UnitCode = GetUnitCode(TaxNo);
                string quantity = item.ProductNum.ToString();

                //单价
                decimal singlePrice = intercept(item.ProductUnitPrice, 2);
                //商品总金额
                decimal totalGoodsPrice = intercept(item.ProductUnitPrice * item.ProductNum, 2);
                if (acturalFee > 0)
                {
                    //计算总商品
                    totalGoodsPrice = intercept((totalGoodsPrice / total) * acturalFee, 2);
                    //重新计算  单价
                    singlePrice = intercept((totalGoodsPrice / item.ProductNum), 2);

                    nowPrice = acturalFee;
                }
                else
                {
                    nowPrice += totalGoodsPrice;
                }
                //如果单位是035，则数量按净重计
                if (UnitCode == "035")
                {
                    quantity = item.ProdrctNetWeight.ToString("G0");
                    singlePrice = totalGoodsPrice / item.ProdrctNetWeight;
                    singlePrice = intercept(singlePrice, 2);
                }
                // Brand fields are joined without a separator, and a null part adds nothing. The
                // country code is the three-part code looked up in getItems.
                builder.Replace("#skuCode#", item.ItemSKU);
                builder.Replace("#brandName#", item.ChineseBrand + item.ApplyName);
                builder.Replace("#enBrandName#", item.EnglishBrand + item.ApplyEnName);
                builder.Replace("#taxNumber#", TaxNo);
                builder.Replace("#singlePrice#", singlePrice.ToString("G0"));
                builder.Replace("#quantity#", quantity);
                builder.Replace("#totalGoodsPrice#", totalGoodsPrice.ToString("G0"));
                builder.Replace("#unitCode#", UnitCode);
                builder.Replace("#unitNetWeight#", item.ProdrctNetWeight.ToString("G0"));
                builder.Replace("#countryCode#", item.countryCode);
                builder.Replace("#specification#", item.type);
                Skulist.Add(builder.ToString());
            }

            // These order-level tokens sit outside the item block and are written into the outer
            // template. #orderPayment# and #actualAmount# both receive the same value.
            if (tempStr.ToString().Contains("#postFee#"))
            {
                tempStr.Replace("#postFee#", postFree.ToString("G0"));
            }
            if (tempStr.ToString().Contains("#orderPayment#") || tempStr.ToString().Contains("#actualAmount#"))
            {
                tempStr.Replace("#orderPayment#", nowPrice.ToString("G0"));
                tempStr.Replace("#actualAmount#", nowPrice.ToString("G0"));
            }


            return Skulist;
        }

        /// <summary>
        /// 特殊处理商品名称，通过配置项设置替代的商品名称后 统一的商品名称
        /// </summary>
        /// <param name="item"></param>
        /// <param name="configItem"></param>
        /// <param name="isChineseConverter"></param>
        /// <returns></returns>
        private string SetProductNameString(TR_TransportFromItem item, List<ItemNameConfig> configItem, bool isChineseConverter)
        {
            // The display name is the configured ExpressShowName for the SKU, or the product name
            // when none is configured, followed by " * " and the spec. For example, "Tea" with
            // spec "100g" gives "Tea * 100g". Only the configured name is converted here; the
            // product name was already converted by the caller when needed.
            string showName = "";
            string showNameStr = configItem.Where(s => s.SkuCode == item.ItemSKU).Select(s => s.ExpressShowName).FirstOrDefault();
            if (isChineseConverter && !string.IsNullOrEmpty(showNameStr))
                showNameStr = ChineseConverter.Convert(showNameStr, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
            showName = (string.IsNullOrEmpty(showNameStr) ? item.ProductName : showNameStr) + " * " + item.Spec;
            return showName;
        }
        private string SetProductNameString(ForecastProductInfos product, List<ItemNameConfig> configItem, bool isChineseConverter)
        {
            // Same rule for request products, matched on ProductSkuCode and using ProductSpec.
            string showName = "";
            string showNameStr = configItem.Where(s => s.SkuCode == product.ProductSkuCode).Select(s => s.ExpressShowName).FirstOrDefault();
            if (isChineseConverter && !string.IsNullOrEmpty(showNameStr))
                showNameStr = ChineseConverter.Convert(showNameStr, ChineseConversionDirection.SimplifiedToTraditional).Replace("表", "錶");
            showName = (string.IsNullOrEmpty(showNameStr) ? product.ProductName : showNameStr) + " * " + product.ProductSpec;
            return showName;
        }
        #endregion

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="InterCode">接口编码</param>
        /// <param name="TempType">请求类型</param>
        /// <returns></returns>
        public string GetTemplete(string InterCode, string TempType)
        {
            // The template path is D:\InterfaceTemplete\{code}\{code}_GetReq.txt or
            // {code}_CancelReq.txt. A missing directory or file is created empty, so a new code
            // yields an empty template. Any other TempType leaves the path at the directory
            // itself; the exception that follows is caught, and its message is returned as the
            // template text.
            string result = "";
            try
            {
                string path = string.Format(@"D:\InterfaceTemplete\{0}\", InterCode);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                switch (TempType)
                {
                    case "Get":
                        path = path + InterCode + "_GetReq.txt";
                        break;
                    case "Cancel":
                        path = path + InterCode + "_CancelReq.txt";
                        break;
                    default:
                        break;
                }
                if (!File.Exists(path))
                {
                    File.Create(path).Dispose();
                }
                using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
                {
                    // Removes every whitespace character, including spaces inside literal text.
                    // "Hello World" becomes "HelloWorld".
                    result = Regex.Replace(sr.ReadToEnd(), @"\s", "");
                }
            }
            catch (Exception ex)
            {
                return ex.Message.ToString();
            }
            return result;
        }

        /// <summary>
        /// 获取报表打印的面单数据
        /// </summary>
        /// <param name="channelCode">模板文件名称</param>
        /// <returns></returns>
        public string GetReportTemplete(string channelCode)
        {
            string result = "";
            try
            {
                // Same location rule as GetTemplete, always using the _GetReq.txt file. A failure
                // returns the exception message, which GetReportData then fills like a template.
                string path = string.Format(@"D:\InterfaceTemplete\{0}\", channelCode);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                path = path + channelCode + "_GetReq.txt";
                if (!File.Exists(path))
                {
                    File.Create(path).Dispose();
                }
                using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
                {
                    result = Regex.Replace(sr.ReadToEnd(), @"\s", "");
                }
            }
            catch (Exception ex)
            {
                return ex.Message.ToString();
            }
            return result;
        }

        /// <summary>
        /// 截取子标签之中的内容
        /// </summary>
        /// <param name="content">待截取原始字符串</param>
        /// <param name="startTag">启始标志</param>
        /// <param name="endTag">结束标志</param>
        /// <returns></returns>
        public string GetContentByTag(string content, string startTag, string endTag)
        {
            try
            {
                // Takes the text between the first start tag and the first end tag, without
                // whitespace. For example, "a<--addServiceStart-->{x}<--addServiceEnd-->b" gives
                // "{x}". A missing end tag makes the length negative, and Substring then throws,
                // so an empty string is returned.
                int startIndex = content.IndexOf(startTag) + startTag.Length;
                int endIndex = content.IndexOf(endTag);
                content = content.Substring(startIndex, endIndex - startIndex);

                return Regex.Replace(content.Trim(), @"\s", "");
            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>
        /// 根据币种枚举（CurrencyTypeEnum）获取币种代码
        /// </summary>
        /// <param name="CurrencyEnum"></param>
        /// <returns></returns>
        public string GetCurrencyCode(int CurrencyEnum)
        {
            // Delegates to Sys_CurrencyTypeBLL to turn the currency number into its code.
            return new Sys_CurrencyTypeBLL().GetCurrencyCode(CurrencyEnum);
        }
        /// <summary>
        /// 获取币种代码
        /// </summary>
        /// <returns></returns>
        public string GetCurrencyCode()
        {
            // Reads the CurrencyEnum of the first item row returned for the request's order. The
            // result is cast straight to int, so the order must have at least one item with a
            // currency; otherwise the cast throws.
            string sqlStr = "select CurrencyEnum from dbo.TR_TransportFromItem with (nolock) where TransportFormMstID=(select top 1 TransportFormMstID from dbo.TR_TransportFromMst with (nolock) where TransportOrderCode=@Num)";
            int CurrencyEnum = (int)CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@Num", request.OrderCode));
            return GetCurrencyCode(CurrencyEnum);
        }

        /// <summary>
        /// 获取币种枚举
        /// </summary>
        /// <returns></returns>
        public int GetCurrencyEnum()
        {
            // Same query and the same requirement as GetCurrencyCode(), but it returns the number
            // instead of the code.
            string sqlStr = "select CurrencyEnum from dbo.TR_TransportFromItem with (nolock) where TransportFormMstID=(select top 1 TransportFormMstID from dbo.TR_TransportFromMst with (nolock) where TransportOrderCode=@Num)";
            int CurrencyEnum = (int)CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@Num", request.OrderCode));
            return CurrencyEnum;
        }

        /// <summary>
        /// 根据币种代码（如RMB、USD）获取币种ID
        /// </summary>
        /// <param name="currencyCode"></param>
        /// <returns></returns>
        public int GetCurrencyID(string currencyCode)
        {
            // Maps a currency code string, such as the freight currency, to the numeric ID that
            // MoneyCurrencyConverter expects.
            return new Sys_CurrencyTypeBLL().GetCurrencyID(currencyCode);
        }

        /// <summary>
        /// 获取贸易方式
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public string GetTaxMode(string transportOrderCode)
        {
            string sqlStr = "select top 1 TaxMode from TR_TransportOrderMst with(nolock)  where TransportOrderCode=@OrderCode";
            object taxMode = CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@OrderCode", transportOrderCode));

            // Null, DBNull or empty all give "DDU", because DBNull converts to an empty string.
            return (taxMode != null && taxMode.ToString() != "") ? taxMode.ToString() : "DDU";
        }

        /// <summary>
        /// 税号
        /// </summary>
        /// <returns></returns>
        public string GetTaxNum(string transportOrderCode)
        {
            // The tax number comes from the catalog of the first item line of the first matching
            // order, so every item of that order gets the same value.
            string sqlStr = "select top 1 TaxNum from Tst_Catalog with(nolock) where CatalogID=(select top 1 ProductCatalogID from TR_TransportFromItem with(nolock) where TransportFormMstID=(select top 1 TransportFormMstID from TR_TransportFromMst with(nolock) where TransportOrderCode=@OrderCode))";
            object taxNum = CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@OrderCode", transportOrderCode));

            return (taxNum != null && taxNum.ToString() != "") ? taxNum.ToString() : "";
        }

        /// <summary>
        /// 获取平台订单号
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public string GetOSDeliveryCode(string transportOrderCode)
        {
            string sqlStr = "select top 1 OSDeliveryCode from TR_TransportFromMst with(nolock) where TransportOrderCode=@OrderCode";
            object osdeliveryCode = CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@OrderCode", transportOrderCode));

            // Returns the transport order code unchanged when no platform code is stored, so later
            // lookups by OsDeliveryCode still receive a value.
            return (osdeliveryCode != null && osdeliveryCode.ToString() != "") ? osdeliveryCode.ToString() : transportOrderCode;
        }

        /// <summary>
        /// 获取主单TransportFromMstID
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public long GetTransportFromMstId(string transportOrderCode)
        {
            string sqlStr = "select top 1 TransportFormMstID from TR_TransportFromMst with(nolock) where TransportOrderCode=@OrderCode";
            object TransportFormMstID = CommonSqlHelper.ExecuteScalar(sqlStr, new SqlParameter("@OrderCode", transportOrderCode));

            // Gives 0 when no row matches. The value is unboxed directly as long.
            return TransportFormMstID != null ? (long)TransportFormMstID : 0;
        }


        /// <summary>
        /// 获取TR_TransportFromMst
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public MstFileds GetMstFileds(string transportOrderCode)
        {
            MstFileds MstFileds = new MstFileds();
            string sqlStr = "select top 1 TransportFormMstID,OSDeliveryCode,CreateTime from TR_TransportFromMst with(nolock) where TransportOrderCode=@OrderCode";

            MstFileds = Beyond.Business.Dapper.DbHelper.Get<MstFileds>(sqlStr, new { OrderCode = transportOrderCode });
            return MstFileds;
        }
        public TR_TransportFromMst GetFromMst(string transportOrderCode)
        {
            // Loads only ID, platform code, create time, user code and transport code. Other
            // TR_TransportFromMst fields stay at their defaults, and the result is null when
            // nothing matches.
            string sqlStr = "select top 1 TransportFormMstID,OSDeliveryCode,CreateTime,UserCode,TransportOrderCode from TR_TransportFromMst with(nolock) where TransportOrderCode=@OrderCode";

            var MstFileds = Beyond.Business.Dapper.DbHelper.Get<TR_TransportFromMst>(sqlStr, new { OrderCode = transportOrderCode });
            return MstFileds;
        }

        /// <summary>
        /// 获取邮费、总金额、邮费币制 HNCCA2Local 用
        /// </summary>
        /// <param name="OSDeliveryCode"></param>
        /// <returns></returns>
        public ExtendFieds GetFees(string OSDeliveryCode)
        {
            // An empty platform code returns an empty ExtendFieds with no freight currency.
            // Otherwise the query result is returned, which may be null when no extension row
            // exists. GetSkuInfos checks for both cases.
            ExtendFieds MstFileds = new ExtendFieds();
            if (!string.IsNullOrEmpty(OSDeliveryCode))
            {
                string sqlStr = @"select FreightCurrency,Freight,ActualAmount  from Tr_TransportFromExtend_CC with(nolock) where 
                TransportFromMstId=(select top 1 TransportFormMstID from TR_TransportFromMst with(nolock) where DeleteUser=0 and StatusFlag<>-3 and OsDeliveryCode=@OSDeliveryCode);";

                MstFileds = Beyond.Business.Dapper.DbHelper.Get<ExtendFieds>(sqlStr, new { OSDeliveryCode = OSDeliveryCode });
            }
            return MstFileds;
        }

        /// <summary>
        /// 重新计算毛重和净重的数据
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public List<ItemInfo> factoryNetWeight(List<ItemInfo> items)
        {
            //最小的商品重量
            decimal minweight = 0.01M;

            // Every line carries the order's total weight (fm.Weight), so the first line's value
            // is the package total. The list must not be empty.
            var bwtAndSw = calculateWeight(items[0].Weight, items);
            decimal prodWeight;

            foreach (var item in items)
            {
                //如果当前的毛重无数据则使用平均值
                prodWeight = (item.NetWeight > 0 ? item.NetWeight : bwtAndSw.Item2) * item.ProductNum;
                if (prodWeight < minweight)
                {
                    prodWeight = minweight;
                }
                //最终保留2位数
                item.ProdrctNetWeight = intercept(prodWeight, 2);
            }
            return items;
        }

        /// <summary>
        /// 取单品的注册税号
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public string factoryTaxNo(ItemInfo item)
        {
            // For graded goods, a unit price inside the inclusive TaxPaidPrice range is replaced
            // by TaxPaidPrice, then divided by CalculateValue and compared with DefinedValue. For
            // example, price 120 in range 100–150 with TaxPaidPrice 130, CalculateValue 2 and
            // DefinedValue 60 gives 65, which is at least 60, so HeightValueTaxNo is chosen.
            // Ungraded goods use TaxNo, or "" when it is empty.
            if (item.IsApplyByLevel == 1)
            {
                decimal price = item.ProductUnitPrice >= item.TaxPaidPriceBegin && item.ProductUnitPrice <= item.TaxPaidPriceEnd ? item.TaxPaidPrice : item.ProductUnitPrice;
                if (price / item.CalculateValue >= item.DefinedValue)
                    return item.HeightValueTaxNo;
                else
                    return item.LowValueTaxNo;
            }
            else if (!string.IsNullOrEmpty(item.TaxNo))
            {
                return item.TaxNo;
            }
            else
                return "";
        }

        /// <summary>
        /// 注册税号换单位
        /// </summary>
        /// <param name="TaxNo"></param>
        /// <returns></returns>
        public string GetUnitCode(string TaxNo)
        {
            // No tax number gives no unit. Otherwise the first configured UnitCode is returned,
            // which may be null when no config row exists.
            if (string.IsNullOrEmpty(TaxNo))
            {
                return "";
            }
            else
            {
                string strSql = @"select top 1 UnitCode from Tr_TaxNoUnitConfig with(nolock) where TaxNo=@TaxNo";
                return Beyond.Business.Dapper.DbHelper.Get<string>(strSql, new { TaxNo = TaxNo });
            }
        }

        #region 私有方法

        /// <summary>
        /// 计算单品信息的权重
        /// </summary>
        /// <param name="totalWeight"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        TupleData<decimal, decimal> calculateWeight(decimal totalWeight, List<ItemInfo> items)
        {
            //临界值
            decimal minweight = 0.01M;
            // A total weight of 0.01 or less gives 0.01 for both values.
            if (totalWeight <= minweight)
                return new TupleData<decimal, decimal>() { Item1 = minweight, Item2 = minweight };
            // weight is the known net weight of lines that have both a net weight and a quantity.
            // numbers is the quantity of lines whose net weight is exactly 0, and these lines
            // share what remains.
            decimal weight = items.Where(x => x.NetWeight > 0 && x.ProductNum > 0).Sum(x => x.ProductNum * x.NetWeight);
            int numbers = items.Where(x => x.NetWeight == 0).Sum(x => x.ProductNum);
            if (numbers == 0)
                return new TupleData<decimal, decimal>() { Item1 = minweight, Item2 = minweight };
            decimal w1 = (totalWeight - weight) / numbers;
            // Item2 keeps a 0.01 margin. For example, a total of 2.00, a known 1.00 and 4 unknown
            // units give (2.00 - 0.01 - 1.00) / 4 = 0.2475. If the known weights exceed the total,
            // the result is negative, and the 0.01 floor in factoryNetWeight applies.
            decimal w2 = (totalWeight - minweight - weight) / numbers;
            return new TupleData<decimal, decimal>() { Item1 = w1, Item2 = w2 };
        }

        /// <summary>
        /// 保留
        /// </summary>
        /// <param name="d"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        decimal intercept(decimal d, int num)
        {
            // Rounds half away from zero rather than cutting digits: 2.345 gives 2.35 and 2.344
            // gives 2.34.
            return Math.Round(d, num, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// 根据同一个平台订单获取平台单号下的所有sku
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        List<ItemInfo> getItems(string orderCode)
        {
            // Loads every line of every live order (not deleted, StatusFlag other than -3) that
            // shares the platform order code. Unit prices are multiplied by the rate to currency
            // 1, or by 1 when no rate row exists. The goods master is left-joined on OldUserCode
            // only, so lines without an audited record get empty tax and weight fields.
            // countryCode is the ThreeNumbers of the top-level area whose ShortCode equals the
            // goods' origin country.
            string strSql = @"select distinct fm.TransportFormMstID,item.TransportFormItemID,fm.OSDeliveryCode,fm.Weight,item.TransportFormItemID,gh.ProductSkuCode as ItemSKU,item.ProductNum,item.ProductUnitPrice*(case when rate.Rate is null then 1 else rate.Rate end) as ProductUnitPrice,
gh.IsApplyByLevel,gh.TaxNo,gh.CalculateValue,gh.DefinedValue,gh.HeightValueTaxNo,gh.LowValueTaxNo,gh.TaxPaidPrice,gh.TaxPaidPriceBegin,gh.TaxPaidPriceEnd,gh.NetWeight,gh.GrossWeight,gh.ChineseBrand,gh.EnglishBrand,gh.ApplyName,gh.ApplyEnName,gh.[type],
(select top 1 ThreeNumbers from Sys_Area with(nolock) where ParentID=0 and DeleteUser=0 and  ShortCode=gh.OriginCountry) as countryCode
from TR_TransportFromMst  as fm with(nolock)
inner join TR_TransportFromItem as item with(nolock) on item.TransportFormMstID=fm.TransportFormMstID and fm.DeleteUser=0 and fm.StatusFlag<>-3
left join TR_GoodsWareHouse as gh with(nolock) on gh.ProductSkuCode=item.ItemSKU and gh.OldUserCode=fm.UserCode and gh.CheckStatus=20 and gh.DeleteUser=0 
left join Fin_ExchangeRate as rate WITH ( NOLOCK ) ON ( item.CurrencyEnum = rate.CurrencyForm AND rate.CurrencyTo=1)
where fm.DeleteUser=0 and fm.StatusFlag<>-3 and fm.OsDeliveryCode=@OrderCode;";

            return Beyond.Business.Dapper.DbHelper.GetList<ItemInfo>(strSql, new { OrderCode = orderCode });
        }


        /// <summary>
        /// YD特殊处理物品报关名称（ChineseProductName）
        /// </summary>
        /// <param name="config"></param>
        /// <param name="expressCompany"></param>
        /// <param name="catalogname"></param>
        /// <returns></returns>
        public string GetCatalogNameByCompany(string config, string expressCompany, string catalogname)
        {
            // config is a JSON list of rules, each with an express company, filter words and a
            // replacement name. "" is returned when the company or config is empty, when the list
            // is null, or when a non-empty list has no rule equal to the company as given.
            string strResult = "";

            if (string.IsNullOrEmpty(expressCompany))
            { return ""; }

            if (string.IsNullOrEmpty(config))
            { return ""; }

            List<ReplaceRule> list = JsonConvert.DeserializeObject<List<ReplaceRule>>(config);

            if (list == null || (list != null && list.Count > 0 && !list.Any(x => x.ExpressCompany == expressCompany)))
            { return ""; }

            // This lookup uses the uppercased, trimmed company, while the check above uses the raw
            // value. So a rule is found only when its company text equals both forms, that is,
            // when it is already uppercase and trimmed.
            var model = list.Where(x => x.ExpressCompany == expressCompany.ToUpper().Trim()).FirstOrDefault();

            if (model == null)
            { return ""; }

            //精确过滤
            bool isLike = false;
            // A rule matches when any filter word appears anywhere in the catalog name. The exact
            // Contains check below adds nothing lorlaria this.
            model.FilterFileds.ForEach(x =>
            {
                if (catalogname.IndexOf(x) != -1)
                {
                    isLike = true;
                }
            });

            // For example, filter word "oil" and catalog name "fish oil" give the rule's
            // ReplaceFiled, while a catalog with no filter word in it gives "".
            if (model.FilterFileds.Contains(catalogname) || isLike)
            {
                strResult = model.ReplaceFiled;
            }

            return strResult;
        }

        public List<ItemFileds> GetCatalogNameList(string transportOrderCode)
        {
            List<ItemFileds> list = new List<ItemFileds>();
            // Returns catalog and product names for the items of the first live order with this
            // transport code. GZYD uses the list to look up a spec category by product name.
            string sqlStr = "select ProductCatalogName,ProductName from TR_TransportFromItem with(nolock) where TransportFormMstID=(select top 1 TransportFormMstID from TR_TransportFromMst with(nolock) where StatusFlag<> -3 and DeleteUser=0 and TransportOrderCode=@OrderCode)";

            list = Beyond.Business.Dapper.DbHelper.GetList<ItemFileds>(sqlStr, new { OrderCode = transportOrderCode });
            return list;
        }

        /// <summary>
        /// 替换转换CustomChannel的CatalogName
        /// </summary>
        /// <param name="UserCode"></param>
        /// <returns></returns>
        private void ReplaceCustomChannelCode(string UserCode, ref StringBuilder sb)
        {
        }
        private List<Sys_AreaDTO> GetSysArea()
        {
            // Returns the shared cached area list. The HKPC postcode rule in ReplaceBase filters
            // it by province, city and district names.
            List<Sys_AreaDTO> list = CacheManager.GetSys_AreaCommon(true);
            return list;
        }
        #endregion

    }
}
