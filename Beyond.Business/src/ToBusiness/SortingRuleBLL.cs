/*
 * Declares an empty business-logic class that takes all its behaviour from BaseBLL.
 */
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.ToBusiness
{
    public class SortingRuleBLL : BaseBLL
    {
    }
}
