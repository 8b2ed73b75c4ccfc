using Beyond.Param;
using Beyond.Business.Transport;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using Beyond.Common;
using TalkTaoBao;
using Beyond.Business.LogNew;
using Beyond.Entity.Api;
using Beyond.WebFrame.Param.Common;
using Beyond.Param.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Caller;
using TrPush;
using Beyond.Business.Merchant;
using Beyond.Param.ApiParam;
using TrPush.HProvider.Param;
using Beyond.Common.Config;
using Beyond.Common.Invoice;
using Beyond.Common.Invoice.Entities;
using TrPush.Server;
using TrPush.HProvider.Provider;
using Beyond.Common.SignalRService;
using Beyond.Common.Helper;
using TalkGop.Param;
using Beyond.Common.Config.VatInvoice;
using Beyond.Business.API;
using Beyond.Common.Logs;
using Beyond.Common.Invoice.BLLHelpers;
using Ali.Security.Paipai;

namespace Beyond.Business.API
{
    /// <summary>
    /// Declares no members in this part.
    /// </summary>
    public class RushProductStorageBLL : TRBaseBLL
    {
    }
}
