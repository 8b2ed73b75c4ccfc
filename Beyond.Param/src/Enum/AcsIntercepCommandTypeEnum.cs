
namespace Beyond.Param.Enum
{
    /// <summary>
    /// 布克回调指令类型类型
    /// </summary>
    public enum AcsIntercepCommandTypeEnum
    {
        /// <summary>
        /// 拦截布克
        /// </summary>
        INTERCEPT,

        /// <summary>
        /// 取消拦截布克
        /// </summary>
        CANCEL
    }
}
