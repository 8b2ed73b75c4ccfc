/*
 * Holds settings for printing several waybills in a row, plus a static table of waybill-number
 * patterns keyed by short code.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Common
{
    public class MultipartPrintParam
    {
        /// <summary>
        /// 要连取的面单对应的快递简码
        /// </summary>
        public String ExpressShortCode
        {
            get; set;
        }

        /// <summary>
        /// 一般情况为四星编码，搜索订单打印用的是五星编码
        /// </summary>
        public String StarCode
        {
            get; set;
        }

        /// <summary>
        /// 是否启用多单打印
        /// </summary>
        public Boolean? IsEnabled
        {
            get; set;
        }
        /// <summary>
        /// 正则表达式,用来验证并截取正则
        /// </summary>
        public static Dictionary<String, String> RegexConfig
        {
            // Each read builds and returns a new dictionary, so callers may change their copy
            // without affecting later reads. Dictionary.Add throws on a repeated key, so the keys
            // must stay distinct.
            get
            {
                Dictionary<String, String> mNumberCheckRegex = new Dictionary<string, string>();
                // For "FT123456789TW", the groups are Prefix "FT", NumberContent "12345678", an
                // unnamed single digit "9" and Suffix "TW". The pattern has no anchors, so it also
                // matches inside longer text.
                mNumberCheckRegex.Add("TWBP", @"(?<Prefix>FT)(?<NumberContent>\d{8})(\d{1})(?<Suffix>TW)");
                mNumberCheckRegex.Add("FOCE", @"(?<Prefix>FT)(?<NumberContent>\d{8})(\d{1})(?<Suffix>TW)");
                return mNumberCheckRegex;
            }
        }

        /// <summary>
        /// 默认的分段连取方法,用在MailNo未定的情况下. 格式如下: AAAAA00000BBB其中A代表头部,0代表中间段落,B代表尾部,这里不能超出长度,否则报错
        /// </summary>
        public const String MultipartNumberTableInterface = "ContinuousInterface";

    }
}
