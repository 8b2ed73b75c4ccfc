using Lorlaria.Business.Mailno;
using Lorlaria.Entity.DBEntity;
using Lorlaria.WebFrame.Param;
using Hqew.DMSFrame.BLL;
using Lorlaria.Param;
using Lorlaria.Param.Common;
using Lorlaria.Param.Enum;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Lorlaria.Common.Crypt;
using Lorlaria.Common.Helper;
using Lorlaria.Entity.BigEntity;
using Lorlaria.Business.Transport;
using Lorlaria.Entity.ChannelDb;
using Lorlaria.ViewEntity;

namespace Lorlaria.Business.CommonWaybillContinuous
{
    /// <summary>
    /// 快递面单打印模板
    /// </summary>
    public class WaybillTemplate
    {
        /// <summary>
        /// Channel and express company codes are fixed at construction and select the print
        /// template.
        /// </summary>
        private readonly string _channelCode;
        private readonly string _expressCompanyCode;

        public WaybillTemplate(string channelCode, string expressCompanyCode)
        {
            _channelCode = channelCode;
            _expressCompanyCode = expressCompanyCode;
        }
    }
}
