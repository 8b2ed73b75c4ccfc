/*
 * Resolves A2 settings for a platform and customer. GetA2Config reads the JSON from
 * Sys_KeyValueCommon, keyed by the enum name with type "A2Config", and GetA2ForEbayConfig
 * deserializes it. GetUserConfig and GetUserConfigByUserCode then pick a user entry, falling back
 * to the default one. GetCountryConfig and GetExtendConfig narrow that entry to a country and then
 * to a price band. Each step returns null when nothing matches, and the next step expects a
 * non-null input.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Enum;
using Beyond.Param.Transport;
using Beyond.Param.Transport.A2ResoleConfig;
using BeyondV3.Utility;
using System;
using System.Linq;
using System.Web.Script.Serialization;

namespace Beyond.Business.TransportNew.A2User
{
    public partial class A2User
    {
        public static ResolveA2ForEbayConfig GetA2ForEbayConfig(EnumPlatformType type)
        {
            string configStr = GetA2Config(type);
            ResolveA2ForEbayConfig dhlConfig = JsonHelper.JSONToObject<ResolveA2ForEbayConfig>(configStr);
            return dhlConfig;
        }

        /// <summary>
        /// 获取平台的A2配置(JSON，存于Sys_KeyValueCommon：Key为平台名，KType为A2Config)
        /// </summary>
        public static string GetA2Config(EnumPlatformType type)
        {
            return new Beyond.Business.SystemBase.Sys_KeyValueCommonBLL().GetKeyValueCommonValStr(type.ToString(), "A2Config");
        }

        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="dhlConfig"></param>
        /// <param name="customerStr"></param>
        /// <returns></returns>
        public static ResolveA2UserForEbayConfig GetUserConfig(ResolveA2ForEbayConfig dhlConfig, string customerStr)
        {
            // Matches on MatchUserCode against the trimmed customer string, so a null customerStr
            // throws.
            var userConfig = dhlConfig.UserConfigs.FirstOrDefault(uc => uc.MatchUserCode == customerStr.Trim());
            if (userConfig == null)
            {
                // Without an exact match, the first entry flagged IsDefault is used; null is
                // returned when there is none.
                userConfig = dhlConfig.UserConfigs.FirstOrDefault(uc => uc.IsDefault);
            }
            return userConfig;
        }
        /// <summary>
        /// 获取用户配置
        /// </summary>
        /// <param name="dhlConfig"></param>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public static ResolveA2UserForEbayConfig GetUserConfigByUserCode(ResolveA2ForEbayConfig dhlConfig, string userCode)
        {
            // Same lookup as GetUserConfig but keyed on UserCode instead of MatchUserCode.
            var userConfig = dhlConfig.UserConfigs.FirstOrDefault(uc => uc.UserCode == userCode.Trim());
            if (userConfig == null)
            {
                userConfig = dhlConfig.UserConfigs.FirstOrDefault(uc => uc.IsDefault);
            }
            return userConfig;
        }

        /// <summary>
        /// 获取国家扩展配置
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public static ResolveA2ExtendConfig GetExtendConfig(decimal price, ResolveA2UserForEbayConfig userConfig, string countryCode)
        {
            var ccConfig = GetCountryConfig(userConfig, countryCode);
            if (ccConfig != null)
            {
                // Bands exclude their minimum and include their maximum. A price of 100 with bands
                // (0,100] and (100,200] picks the first band, and a price equal to the lowest
                // minimum matches none.
                return ccConfig.ExtendConfigs.FirstOrDefault(ec => ec.PriceMin < price && ec.PriceMax >= price);
            }
            return null;
        }

        /// <summary>
        /// 获取国家配置
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public static ResolveA2ForEbayCountryConfig GetCountryConfig(ResolveA2UserForEbayConfig userConfig, string countryCode)
        {
            // Exact, case-sensitive country code match, returning the first hit or null. A null
            // userConfig throws here.
            return userConfig.CountryConfigs.FirstOrDefault(cc => cc.CountryCode == countryCode);
        }
    }
}
