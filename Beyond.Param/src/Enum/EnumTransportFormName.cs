/*
 * Declares the sources a waybill can be created from as string codes such as "TW-NOPRE", each
 * tagged with a label. No lookup method is declared in this class.
 */
namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运单创建来源
    /// </summary>
    public class EnumTransportFormName : Common.EnumBase
    {
        /// <summary>
        /// 运单类
        /// </summary>
        [Common.Enum("菜鸟B2C")]
        public const string TINBC = "TIN-B2C";

        [Common.Enum("菜鸟C2C")]
        public const string TINCC = "TIN-C2C";

        [Common.Enum("台湾免预报")]
        public const string TWNOPRE = "TW-NOPRE";

        [Common.Enum("新系统")]
        public const string NEWORDER = "NEW-ORDER";

    }
}
