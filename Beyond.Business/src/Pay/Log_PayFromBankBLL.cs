using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Pay
{
    /// <summary>
    /// 银行接口充值记录
    /// </summary>
    public class Log_PayFromBankBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
