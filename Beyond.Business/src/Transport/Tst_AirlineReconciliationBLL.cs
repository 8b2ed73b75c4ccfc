using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 航空对账(Tst_AirlineReconciliation)
    /// </summary>
    public class Tst_AirlineReconciliationBLL : BaseBLL
    {
    }
}
