/*
 * Chooses the carrier code to ship with for an express type by matching enabled, in-date
 * Tr_OptionalExpress rules against a destination and the parcel's measurements. Each shorter
 * FilterExpress overload passes nulls and zeros for the values it omits and calls the
 * seven-argument form. That form gets the matching rules from GetConfig and resolves them to one
 * code with GetDefaultData. GetConfig also appends a line for each match to ChangeConfigBuilder.
 */
using Beyond.Entity.DBEntity.TransportNew;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beyond.Business.DeliveryCompanyInterface.Common
{
    public partial class LogisticsCompanyLimit
    {
        /// <summary>
        /// Public log of matched rules; nothing clears it, so after several calls on one instance
        /// it holds the matches of all of them.
        /// </summary>
        public StringBuilder ChangeConfigBuilder = new StringBuilder();
        public LogisticsCompanyLimit(string expressType)
        {
            this._expressType = expressType;
        }

        private readonly string _expressType;

        public string FilterExpress(double weight)
        {
            return this.FilterExpress(null, null, null, weight, 0, 0f, 0f);
        }
        public string FilterExpress(float volume)
        {
            return this.FilterExpress(null, null, null, 0d, volume, 0f, 0f);
        }
        public string FilterExpress(string province, string city, string area)
        {
            return this.FilterExpress(province, city, area, 0d, 0f, 0f, 0f);
        }
        public string FilterExpress(string province, string city, string area, double weight)
        {
            return this.FilterExpress(province, city, area, weight, 0f, 0f, 0f);
        }
        public string FilterExpress(string province, string city, string area, float volume)
        {
            return this.FilterExpress(province, city, area, 0d, volume, 0f, 0f);
        }
        public string FilterExpress(string province, string city, string area, float circumference, float longestSide)
        {
            return this.FilterExpress(province, city, area, 0d, 0f, circumference, longestSide);
        }
        /// <summary>
        /// 过滤配送物流公司
        /// </summary>
        /// <returns></returns>
        public string FilterExpress(string province, string city, string area, double weight, float volume, float circumference, float longestSide)
        {
            var linkedList = this.GetConfig(province, city, area, weight, volume, circumference, longestSide, changeType: 1);
            return this.GetDefaultData(linkedList);
        }
        /// <summary>
        /// 取本快递公司生效中的可选快递规则(Tr_OptionalExpress)，保留与省市区、重量、体积、周长、最长边都相符的规则；
        /// 规则未填的地址项或区间不限制，传0的尺寸不参与比较。相符的规则写入ChangeConfigBuilder(changeType 1：省市区过滤)
        /// </summary>
        public List<Tr_OptionalExpress> GetConfig(string province, string city, string area, double weight, float volume, float circumference, float longestSide, int changeType)
        {
            // A single timestamp is used for every rule; a null start or end date leaves that side
            // of the validity window open.
            DateTime now = DateTime.Now;
            // Address fields match by substring, so a rule "Guangdong" matches "Guangdong
            // Province". A blank rule matches anything, but a filled rule fails when the input is
            // null or empty.
            Func<string, string, bool> place = (rule, value) => string.IsNullOrEmpty(rule) || (!string.IsNullOrEmpty(value) && value.Contains(rule.Trim()));
            // A measure of 0 or less is never checked; otherwise each bound that is set is
            // inclusive. For example, MinWeight 1 and MaxWeight 5 accept 5 but reject 5.5.
            Func<double?, double?, double, bool> range = (min, max, value) => value <= 0 || ((min == null || value >= min) && (max == null || value <= max));
            var list = new Hqew.DMSFrame.BLL.BaseBLL().GetList<Tr_OptionalExpress>(a => a.ExpressCode == _expressType && a.IsEnabled == true)
                .Where(a => (a.EffectiveDateStart == null || a.EffectiveDateStart <= now) && (a.EffectiveDateEnd == null || a.EffectiveDateEnd >= now)
                    && place(a.Provice, province) && place(a.City, city) && place(a.District, area)
                    && range(a.MinWeight, a.MaxWeight, weight) && range(a.MinVolume, a.MaxVolume, volume)
                    && range(a.MinCircumference, a.MaxCircumference, circumference) && range(a.MinLongestSide, a.MaxLongestSide, longestSide))
                .ToList();
            foreach (var item in list)
            {
                // changeType 1 is labelled as the address filter, and any other value prints as
                // its number. Each entry is the label, ExpressCode, an arrow, ReplaceExpressCode,
                // then province, city and district joined together, ending with a semicolon.
                ChangeConfigBuilder.AppendFormat("[{0}]{1}→{2}:{3}{4}{5};", changeType == 1 ? "省市区过滤" : changeType.ToString(), item.ExpressCode, item.ReplaceExpressCode, item.Provice, item.City, item.District);
            }
            return list;
        }

        public string GetDefaultData(List<Tr_OptionalExpress> optionalExpress)
        {
            // No match keeps the original express type, and a single match wins outright. With
            // several matches exactly one must have IsDefault true, otherwise an exception is
            // thrown; for example, three matches with two defaults throw.
            if (!optionalExpress.Any())
                return this._expressType;
            else if (optionalExpress.Count == 1)
                return optionalExpress.First().ReplaceExpressCode;
            var defaultList = optionalExpress.FindAll(w => w.IsDefault.HasValue && w.IsDefault.Value);
            if (defaultList.Count() > 1)
                throw new Exception("[省市区过滤]配置有多条，请联系管理员！");
            if (!defaultList.Any())
                throw new Exception("[省市区过滤]多条配置中没有默认配置，请联系管理员！");
            return defaultList.First().ReplaceExpressCode;
        }
    }
}
