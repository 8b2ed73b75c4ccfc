/*
 * Holds a channel code and an express company code, set once by the constructor in readonly
 * fields; the class exposes no other members.
 */
using Lorlaria.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Lorlaria.Business.Transport;

namespace Lorlaria.Business.CommonWaybillContinuous
{
    /// <summary>
    /// 快递面单打印模板
    /// </summary>
    public class WaybillTemplate
    {
        private readonly string _channelCode;
        private readonly string _expressCompanyCode;

        public WaybillTemplate(string channelCode, string expressCompanyCode)
        {
            _channelCode = channelCode;
            _expressCompanyCode = expressCompanyCode;
        }
    }
}
