/*
 * Declares another memberless class whose behaviour all comes from its BaseBLL base.
 */
using Beyond.Common;
using Newtonsoft.Json;

namespace Beyond.Business.Statistics
{
    public class Tst_StatisticsBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
