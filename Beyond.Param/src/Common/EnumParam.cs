/*
 * Declares a field attribute that holds a Chinese description and an optional English one, plus
 * several classes that group public constants tagged with it. Some classes add a GetDesc lookup.
 * It scans the class's public fields by reflection and compares each field's value with the
 * requested value after both pass through Utils.StrToInt. It passes the first matching field to
 * the inherited GetDescription, and returns an empty string when nothing matches.
 */
using System;
using BeyondV3.Utility;
using System.Reflection;
using System.ComponentModel;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 用于向枚举中添加自定义属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class EnumAttribute : Attribute
    {
        public string DescriptionEng { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// The one-argument form sets DescriptionEng to an empty string instead of leaving it null.
        /// </summary>
        public EnumAttribute(string description)
        {
            Description = description;
            DescriptionEng = string.Empty;
        }

        public EnumAttribute(string description, string eng)
        {
            Description = description;
            DescriptionEng = eng;
        }
    }


    /// <summary>
    /// The values have a gap, since no constant is 3, so a lookup for 3 finds no field and returns
    /// an empty string.
    /// </summary>
    public class EnumMoblieTypeFlag : EnumBase
    {
        /// <summary>
        /// 买家手机验证
        /// </summary>
        [EnumAttribute("买家手机验证")]
        public const int BuyerMoblie = 0;
        /// <summary>
        /// 发送短信
        /// </summary>
        [EnumAttribute("发送短信")]
        public const int SenderInfo = 1;
        /// <summary>
        /// 信息验证
        /// </summary>
        [EnumAttribute("信息验证")]
        public const int InfoVerify = 2;
        /// <summary>
        /// 秒杀短信
        /// </summary>
        [EnumAttribute("秒杀短信")]
        public const int Spike = 4;

        /// <summary>
        /// 提现短信
        /// </summary>
        [EnumAttribute("提现短信")]
        public const int Mention = 5;


        /// <summary>
        /// Takes object so callers can pass a number or text, and both sides go through
        /// Utils.StrToInt before comparing. fi.GetValue(t) ignores t because the constants are
        /// static fields.
        /// </summary>
        public static string GetDesc(object value)
        {
            Type t = typeof(EnumMoblieTypeFlag);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == Utils.StrToInt(value))
                    return GetDescription(fi);
            }
            return string.Empty;
        }
    }

    public class EnumMobileverify : EnumBase
    {
        [EnumAttribute("未验证")]
        public const int Unverified = 0;

        [EnumAttribute("已发验证")]
        public const int Authenticated = 1;


        [EnumAttribute("验证成功")]
        public const int SUCCESS = 2;

        [EnumAttribute("重新验证")]
        public const int ResetAuthenticated = 3;


        /// <summary>
        /// Unlike EnumMoblieTypeFlag.GetDesc, the argument is already an int, so only the field
        /// value is converted.
        /// </summary>
        public static string GetDesc(int value)
        {
            Type t = typeof(EnumMobileverify);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == value)
                    return GetDescription(fi);
            }
            return string.Empty;
        }
    }
    public class EnumIDCardStatusFlag : EnumBase
    {
        [EnumAttribute("待审核")]
        public const int Pending = 1;
        [EnumAttribute("审核通过")]
        public const int Approve = 2;
        [EnumAttribute("审核失败")]
        public const int Reject = 3;
    }

    /// <summary>
    /// Declaration order differs from numeric order: Shipments is 1, Pending 2, Claimed 3 and
    /// NotClaim 4.
    /// </summary>
    public class EnumClaimStatusFlag : EnumBase
    {
        [EnumAttribute("未认领")]
        public const int Pending = 2;

        [EnumAttribute("已认领")]
        public const int Claimed = 3;

        [EnumAttribute("已发货")]
        public const int Shipments = 1;
        /// <summary>
        /// 拒绝认领
        /// </summary>
        [EnumAttribute("拒绝认领")]
        public const int NotClaim = 4;
    }

    /// <summary>
    /// These constants are strings rather than ints, and the class declares no lookup method of its
    /// own.
    /// </summary>
    public class EnumChannelCode : EnumBase
    {

        [EnumAttribute("美国邮政")]
        public const string USPS = "USPS";        

        [EnumAttribute("新加坡邮政")]
        public const string SpeedPost = "SpeedPost";

        [EnumAttribute("宝利民")]
        public const string BEX = "BEX";
        [EnumAttribute("S渠道")]
        public const string S = "S";
        /// <summary>
        /// 美中专线
        /// </summary>
        [EnumAttribute("美中专线")]
        public const string Allot = "Allot";
    }
}
