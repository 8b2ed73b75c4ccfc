/*
 * Collects the integer codes used for order logs, payment marks, transport status, currency,
 * wallet relate type and the virtual warehouse. The nested classes only group the enums and hold
 * no members of their own. Each member's number is the value that gets matched, so renumbering a
 * member breaks its match with the same number written elsewhere. The Description attributes can
 * be read through reflection.
 */
using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 外部商城接口(BRARIBEXApiBLL)用的状态值。数值与 TransportHTCAPI 中同一流程写入的数字相同。
    /// </summary>
    public class PublicEnum
    {
        /// <summary>
        /// Log_OrderLog 的动作、关联类型与状态
        /// </summary>
        public class OrderLogEnum
        {
            public enum ActionTypeEnum
            {
                [Description("货物下架")] OutWarehouse = 1,
                /// <summary>
                /// OutWarehouse and Pay both have the value 1. Converting 1 back to a name with
                /// ToString or Enum.GetName therefore gives only one of the two, so the name cannot
                /// show which action was meant.
                /// </summary>
                [Description("支付")] Pay = 1,
            }

            public enum RelatedTypeEnum
            {
                [Description("转运预报")] TransportFormMst = 0,
                [Description("转运单")] TransportOrderMst = 1,
            }

            public enum StatusFlagEnum
            {
                [Description("有效")] Y = 1,
            }
        }

        /// <summary>
        /// 支付标记：2 已支付
        /// </summary>
        public enum PayFlagEnum
        {
            [Description("已支付")] City = 2,
        }

        /// <summary>
        /// N is 0, which is also the default of any int-based enum, so a field of this type that
        /// was never set reads as N.
        /// </summary>
        public enum PublicEnumStatusFlag
        {
            [Description("无效/待支付")] N = 0,
            [Description("有效")] Y = 1,
        }

        public class TransportOrderEnum
        {
            public enum StatusFlag
            {
                [Description("已支付待派送")] UPDATOREDER = 2,
            }
        }

        public class Transport
        {
            public enum FormStatusFlag
            {
                [Description("已支付待派送")] BE_MOVED = 2,
            }
        }
    }

    public class TransportPublicEnum
    {
        /// <summary>
        /// 货品币种，与 EnumCurrencyEnum 相同
        /// </summary>
        public enum CurrencyEnum
        {
            [Description("美元")] PRICE_USD = 2,
        }
    }

    public class Fin_UserWallet_EnumType
    {
        /// <summary>
        /// 钱包流水关联类型：0 运单
        /// </summary>
        public enum PayRelateType
        {
            [Description("运单")] Order = 0,
        }
    }

    /// <summary>
    /// 虚拟仓库ID
    /// </summary>
    public enum TransportVWarehouseID
    {
        /// <summary>
        /// The member name is a Chinese identifier, which C# allows. The number 4 is the ID itself.
        /// </summary>
        上海仓库 = 4,
    }
}
