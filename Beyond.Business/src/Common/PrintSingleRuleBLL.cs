/*
 * Declares an empty BaseBLL subclass with only a parameterless constructor.
 */
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 转运打印单据业务层
    /// </summary>
    public class PrintSingleRuleBLL : BaseBLL
    {
        public PrintSingleRuleBLL()
        {
        }
    }
}
