using System.ComponentModel;

namespace Beyond.Entity.Forward.Common
{
    /// <summary>
    /// 转运预报来源(OrderForm)，取值同 Beyond.Param.Enum.EnumOrderFrom：2 天猫进口(TIN)，3 支付宝转运(ATP)
    /// </summary>
    public enum OrderFrom
    {
        [Description("天猫进口")] Forward = 2,
        [Description("支付宝转运")] ATP = 3,
    }
}
