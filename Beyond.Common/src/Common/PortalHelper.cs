/*
 * Computes a sale price from a product price, two optional campaign prices with time windows and
 * purchase limits, and an optional floor price, then shifts the rounded result onto a preferred
 * last digit. GetPrice picks the active campaign, applies the floor and passes the figure to
 * GetHandlePrice. The IsUseMarketingPrice overloads repeat the same campaign test to report
 * whether a campaign price is in force. Each check reads DateTime.Now at the moment of the call.
 */
using System;

namespace Beyond.Common
{
    public class PortalHelper
    {
        /// <summary>
        /// Sentinel date for campaign 1: a begin or end equal to 1900-01-01 counts as an open
        /// bound.
        /// </summary>
        protected static DateTime DATEBEGIN = Convert.ToDateTime("1900-01-01 00:00:00");

        /// <summary>
        /// 根据活动价、活动时间、活动期限、商品价格来计算实际金额
        /// </summary>
        /// <param name="MarketingPrice">活动价（兼容活动价2）</param>
        /// <param name="MarketingBeginDate">活动开始时间（兼容活动开始时间2）</param>
        /// <param name="MarketingEndDate">活动结束时间（兼容活动结束时间2）</param>
        /// <param name="Limit">活动限购数量（兼容活动限购数量2）</param>
        /// <param name="ProductPrice">商品价格</param>
        /// <returns></returns>
        public static decimal GetPrice(decimal? MarketingPrice, DateTime? MarketingBeginDate, DateTime? MarketingEndDate, int? Limit, decimal? ProductPrice, decimal? MarketingPrice2, DateTime? MarketingBeginDate2, DateTime? MarketingEndDate2, int? Limit2, decimal? OutSideLimitPrice)
        {
            // ProductPrice must be non-null, since Value throws InvalidOperationException
            // otherwise; it remains the price when no campaign applies.
            decimal Price = ProductPrice.Value;
            // Campaign 2 takes precedence when both campaigns are active. A lifted comparison is
            // false when its nullable side is null, so a null price or date disables a campaign. A
            // null limit passes the != 0 test, so only a limit of exactly 0 blocks a campaign.
            // Campaign 2 has no sentinel-date exemption.
            if (MarketingPrice2 >= 0 && MarketingBeginDate2 <= DateTime.Now && MarketingEndDate2 >= DateTime.Now && Limit2 != 0)
            {
                Price = MarketingPrice2.Value;
            }
            else if (MarketingPrice >= 0 && (MarketingBeginDate <= DateTime.Now || MarketingBeginDate == DATEBEGIN) && (MarketingEndDate >= DateTime.Now || MarketingEndDate == DATEBEGIN) && Limit != 0)
            {
                Price = MarketingPrice.Value;
            }

            // A null OutSideLimitPrice compares false and leaves Price unchanged; a campaign price
            // of 80 with a floor of 95 gives 95.
            if (OutSideLimitPrice > Price)
            {
                Price = OutSideLimitPrice.Value;
            }

            return GetHandlePrice(Price);
        }

        /// <summary>
        /// 是否使用活动价
        /// </summary>
        /// <param name="MarketingPrice">活动价（兼容活动价2）</param>
        /// <param name="MarketingBeginDate">活动开始时间（兼容活动开始时间2）</param>
        /// <param name="MarketingEndDate">活动结束时间（兼容活动结束时间2）</param>
        /// <param name="Limit">活动限购数量（兼容活动限购数量2）</param>
        /// <param name="MarketingPrice2">活动价2</param>
        /// <param name="MarketingBeginDate2">活动开始时间2</param>
        /// <param name="MarketingEndDate2">活动结束时间2</param>
        /// <param name="Limit2">活动限购数量2</param>
        /// <returns></returns>
        public static bool IsUseMarketingPrice(decimal? MarketingPrice, DateTime? MarketingBeginDate, DateTime? MarketingEndDate, int? Limit, decimal? MarketingPrice2, DateTime? MarketingBeginDate2, DateTime? MarketingEndDate2, int? Limit2)
        {
            bool returnFal = true;
            // Same checks and precedence as GetPrice, so this is true when GetPrice would pick a
            // campaign price before the floor.
            if (MarketingPrice2 >= 0 && MarketingBeginDate2 <= DateTime.Now && MarketingEndDate2 >= DateTime.Now && Limit2 != 0)
            {
                returnFal = true;
            }
            else if (MarketingPrice >= 0 && (MarketingBeginDate <= DateTime.Now || MarketingBeginDate == DATEBEGIN) && (MarketingEndDate >= DateTime.Now || MarketingEndDate == DATEBEGIN) && Limit != 0)
            {
                returnFal = true;
            }
            else
            {
                returnFal = false;
            }

            return returnFal;
        }

         /// <summary>
        /// 是否使用活动价
        /// </summary>
        /// <param name="MarketingPrice">活动价（兼容活动价2）</param>
        /// <param name="MarketingBeginDate">活动开始时间（兼容活动开始时间2）</param>
        /// <param name="MarketingEndDate">活动结束时间（兼容活动结束时间2）</param>
        /// <param name="Limit">活动限购数量（兼容活动限购数量2）</param>
        /// <param name="MarketingPrice2">活动价2</param>
        /// <param name="MarketingBeginDate2">活动开始时间2</param>
        /// <param name="MarketingEndDate2">活动结束时间2</param>
        /// <param name="Limit2">活动限购数量2</param>
        /// <returns></returns>
        public static bool IsUseMarketingPrice(decimal? MarketingPrice, DateTime? MarketingBeginDate, DateTime? MarketingEndDate, int? Limit, decimal? ProductPrice, decimal? MarketingPrice2, DateTime? MarketingBeginDate2, DateTime? MarketingEndDate2, int? Limit2, decimal? OutSideLimitPrice)
        {
            bool returnFal = true;
            // Only the campaign-1 branch consults OutSideLimitPrice; an active campaign 2 returns
            // true whatever the floor.
            if (MarketingPrice2 >= 0 && MarketingBeginDate2 <= DateTime.Now && MarketingEndDate2 >= DateTime.Now && Limit2 != 0)
            {
                returnFal = true;
            }
            else if (MarketingPrice >= 0 && (MarketingBeginDate <= DateTime.Now || MarketingBeginDate == DATEBEGIN) && (MarketingEndDate >= DateTime.Now || MarketingEndDate == DATEBEGIN) && Limit != 0)
            {
                // As in GetPrice, an outside-limit price above the campaign price replaces it.
                if (OutSideLimitPrice > MarketingPrice.Value)
                {
                    returnFal = false;
                }
                else
                {
                    returnFal = true;
                }
            }
            else
            {
                returnFal = false;
            }

            return returnFal;
        }

        #region 价格处理

        /// <summary>
        /// Rounds up to a whole number, then raises units digits 1, 4 and 7 by one and 3 by two, so
        /// non-negative results never end in 1, 3, 4 or 7.
        /// </summary>
        public static decimal GetHandlePrice(decimal price)
        {
            decimal inPrice = Math.Truncate(price);

            // Any fraction rounds up: 12.3 truncates to 12 and becomes 13, while 12.0 stays 12.
            if (price > inPrice)
            {
                price = inPrice + 1;//小数点后面进1
            }

            // The int cast throws OverflowException outside the int range. Trace: 13 % 10 is 3,
            // giving 15; 24 gives 25; 30 is left as is.
            switch ((int)price % 10)
            {
                case 1:
                case 4:
                case 7://1、4、7  进1；
                    price = price + 1;
                    break;
                case 3:
                    {
                        price = price + 2;
                    } //3  进2
                    break;
            }

            return price;
        }

        #endregion 价格处理
    }
}
