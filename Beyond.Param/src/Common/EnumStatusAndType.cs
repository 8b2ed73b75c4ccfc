/*
 * Further constant groups in the same style: enable/disable flags, review states, result codes,
 * registration sources, payment API kinds and payment types. Several classes look up a value by
 * scanning their public fields with reflection. They return the attribute description of the first
 * field whose value matches, or an empty string when none does. The lookup methods differ in name
 * (GetDesc, GetDescription, GetEnumDescription) and argument type (object or int), so callers must
 * use whichever one each class declares. EnumInterfacePayType does not inherit EnumBase, and its
 * constants are short.
 */
using System;
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumStatusSimpleFlag : EnumBase
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [EnumAttribute("禁用")]
        public const int UnPassed = 0;

        /// <summary>
        /// 启用
        /// </summary>
        [EnumAttribute("启用")]
        public const int Passed = 1;

        /// <summary>
        /// Both the field value and the argument go through Utils.StrToInt. A value that comes out
        /// as 1 reaches Passed and returns its description, and one matching no field falls through
        /// to an empty string.
        /// </summary>
        public static string GetDesc(object value)
        {
            Type t = typeof(EnumStatusSimpleFlag);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == Utils.StrToInt(value))
                    return GetDescription(fi);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 审核状态
    /// </summary>
    public class EnumStatusFlag1 : EnumBase
    {
        /// <summary>
        /// 未审核
        /// </summary>
        [EnumAttribute("未审核")]
        public const int None = 0;

        /// <summary>
        /// 待审核
        /// </summary>
        [EnumAttribute("待审核")]
        public const int Pending = 1;

        /// <summary>
        /// 回收站
        /// </summary>
        [EnumAttribute("回收站")]
        public const int Delete = 2;

        /// <summary>
        /// 不通过
        /// </summary>
        [EnumAttribute("不通过")]
        public const int UnPassed = 3;

        /// <summary>
        /// 已审核
        /// </summary>
        [EnumAttribute("已审核")]
        public const int Passed = 4;

        /// <summary>
        /// Expired (5) and Locking (6) are tagged like the others, so the lookup below returns
        /// their text for those values.
        /// </summary>
        [EnumAttribute("已过期")]
        public const int Expired = 5;

        [EnumAttribute("锁定")]
        public const int Locking = 6;



        /// <summary>
        /// Lets callers pass an unconverted value: it only normalises it with Utils.StrToInt and
        /// defers to the int overload.
        /// </summary>
        public static string GetDescription(object value)
        {
            return GetDescription(Utils.StrToInt(value));
        }

        /// <summary>
        /// The call inside the loop must stay qualified as EnumBase.GetDescription. An unqualified
        /// GetDescription(fi) would bind to this class's own GetDescription(object), because C#
        /// prefers applicable methods declared in the derived class. That would convert the
        /// FieldInfo instead of reading its attribute.
        /// </summary>
        public static string GetDescription(int value)
        {
            Type t = typeof(EnumStatusFlag1);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == value)
                    return EnumBase.GetDescription(fi);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 返回结果标志
    /// </summary>
    public class EnumReturnResult : EnumBase
    {

        /// <summary>
        /// 数据提交失败
        /// </summary>
        [EnumAttribute("数据提交失败")]
        public const int Failure = 0;
        /// <summary>
        /// 数据已存在
        /// </summary>
        [EnumAttribute("数据已存在")]
        public const int AlreadyExists = -1;

        /// <summary>
        /// 缺少必要字段
        /// </summary>
        [EnumAttribute("缺少必要字段")]
        public const int LackOfNecessary = -2;

        /// <summary>
        /// 参数为空(同 LackOfNecessary)
        /// </summary>
        [EnumAttribute("缺少必要字段")]
        public const int ParamNULL = -2;

        /// <summary>
        /// 数据不存在
        /// </summary>
        [EnumAttribute("数据不存在")]
        public const int NoExists = -3;
        
        /// <summary>
        /// 其他
        /// </summary>
        [EnumAttribute("其他")]
        public const int Other = -999;


        /// <summary>
        /// LackOfNecessary and ParamNULL share -2, so whichever reflection lists first answers a
        /// lookup for -2. Both carry the same description, so the text is the same either way.
        /// Other sits far apart at -999.
        /// </summary>
        public static string GetDesc(object value)
        {
            Type t = typeof(EnumReturnResult);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == Utils.StrToInt(value))
                    return GetDescription(fi);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// 注册方式
    /// </summary>
    public class EnumRegType : EnumBase
    {
        /// <summary>
        /// 本站注册
        /// </summary>
        [EnumAttribute("本站注册")]
        public const int Site = 1;

        /// <summary>
        /// 返利网
        /// </summary>
        [EnumAttribute("返利网")]
        public const int FanLi = 2;

        /// <summary>
        /// 支付宝
        /// </summary>
        [EnumAttribute("支付宝")]
        public const int Alipay = 3;

        /// <summary>
        /// QQ登录
        /// </summary>
        [EnumAttribute("QQ登录")]
        public const int QQ = 4;

        /// <summary>
        /// 淘宝登录
        /// </summary>
        [EnumAttribute("淘宝登录")]
        public const int TaoBao = 6;
    }

    public class EnumAPITypeFlag : EnumBase
    {
        /// <summary>
        /// 支付平台接口
        /// </summary>
        [EnumAttribute("支付平台接口")]
        public const int PAYMENT_PLATFORM = 0;

        /// <summary>
        /// 网银接口
        /// </summary>
        [EnumAttribute("网银接口")]
        public const int BANK_CARD = 1;

        /// <summary>
        /// 信用卡
        /// </summary>
        [EnumAttribute("信用卡接口")]
        public const int CREDIT_CARD = 2;

        /// <summary>
        /// 其它
        /// </summary>
        [EnumAttribute("其它")]
        public const int OTHERS = 3;

        /// <summary>
        /// 从自定义属性中取值
        /// </summary>
        public static string GetEnumDescription(int value)
        {
            // This is the same reflection scan as the other lookups, but it takes an int, so
            // callers must convert values beforehand.
            Type t = typeof(EnumAPITypeFlag);
            FieldInfo[] fis = t.GetFields();
            foreach (FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(t).ToString()) == value)
                    return GetDescription(fi);
            }
            return string.Empty;
        }
    }


    /// <summary>
    /// 向网站接口平台占用订单所需接口参数
    /// </summary>
    public class EnumInterfacePayType
    {
        /// <summary>
        ///  网上支付
        /// </summary>
        [EnumAttribute("网上支付")]
        public const short ONLINE_PAYMENT = 1;

        /// <summary>
        ///  公司转账
        /// </summary>
        [EnumAttribute("公司转账")]
        public const short COMPANY_TRANSFER = 3;

        /// <summary>
        /// 邮局汇款
        /// </summary>
        [EnumAttribute("邮局汇款")]
        public const short REMITTANCE = 4;

        /// <summary>
        /// 上门自提
        /// </summary>
        [EnumAttribute("去公司提货")]
        public const short Self_DELIVERY = 5;

        /// <summary>
        /// 钱包支付
        /// </summary>
        [EnumAttribute("钱包支付")]
        public const short WALLET_PAMENTS = 2;        
    }

}
