/*
 * Declares BusBuilder, a class with only an empty public parameterless constructor.
 */
namespace Beyond.Business.Common
{
    /// <summary>
    /// 对象工厂类
    /// </summary>
    public class BusBuilder
    {
        public BusBuilder()
        {
        }
    }
}
