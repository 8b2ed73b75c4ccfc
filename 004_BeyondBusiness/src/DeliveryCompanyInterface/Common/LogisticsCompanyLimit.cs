using Beyond.Entity.DBEntity.TransportNew;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Beyond.Business.DeliveryCompanyInterface.Common
{
    public partial class LogisticsCompanyLimit
    {
        public StringBuilder ChangeConfigBuilder = new StringBuilder();
        public LogisticsCompanyLimit(string expressType)
        {
            this._expressType = expressType;
        }

        private readonly string _expressType;

        /// <summary>
        /// Each overload passes zero for the dimensions it does not use, with changeType 1.
        /// </summary>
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
        public string GetDefaultData(List<Tr_OptionalExpress> optionalExpress)
        {
            // No matching rule keeps the express type given at construction; exactly one rule
            // replaces it regardless of its default flag.
            if (!optionalExpress.Any())
                return this._expressType;
            else if (optionalExpress.Count == 1)
                return optionalExpress.First().ReplaceExpressCode;
            // With several rules, exactly one must be marked default; none or more than one is a
            // configuration error and throws.
            var defaultList = optionalExpress.FindAll(w => w.IsDefault.HasValue && w.IsDefault.Value);
            if (defaultList.Count() > 1)
                throw new Exception("[省市区过滤]配置有多条，请联系管理员！");
            if (!defaultList.Any())
                throw new Exception("[省市区过滤]多条配置中没有默认配置，请联系管理员！");
            return defaultList.First().ReplaceExpressCode;
        }
    }
}
