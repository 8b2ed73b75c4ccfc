using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 报关公司
    /// </summary>
    public enum EnumClearanceCompany
    {
        /// <summary>
        ///  惠州威球
        /// </summary>
        [Description("惠州威球")]
        Huzwq,
    }
}
