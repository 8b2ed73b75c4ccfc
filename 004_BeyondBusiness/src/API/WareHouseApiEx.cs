using System.Web;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Business.Api;
using Hqew.DMSFrame.BLL;
using Beyond.Common;
using Beyond.Param.Common;
using Beyond.Entity.Api;
using Beyond.Param.ApiParam;
using Beyond.Entity.DBEntity;
using System.Transactions;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MariaDbSqlClient;
using Beyond.Common.Config;
using Beyond.Common.Helper;
using Beyond.Param.API;
using Beyond.TaoBao.API;
using Beyond.Business.Statistic;
using Beyond.Param.Transport;
using Beyond.Blp.Param;
using Beyond.Blp.api;
using Beyond.Blp.Param.Api;
using TrPush.HProvider.Provider;
using TrPush.HProvider.Param;
using Beyond.Business.API;
using Beyond.Common.Logs;
using Beyond.Business.TradeApi;
using Beyond.Param;
using Business.kingdee;
using Beyond.Business.Msg.Sms;
using Beyond.Blp.api.moxiang.bll;
using lmb_res;
using Beyond.Business.Merchant;
using Beyond.TaoBao.Param;
using Business.SmsBusiness;
using Beyond.Common.Config.Logistics;
using System.Transactions;
using Beyond.BLLHelper;
using Beyond.Business.Deliver;
using Beyond.Business.Outside;
using TCM = Tr.Push.Service.ems.tcm;
using Tr.Logistics.Bill;
using Tr.Logistics.Source.BeyondSource;
using Tr.Logistics.Bill.Order;
using Tr.Logistics.Entities.Base;
using Tr.Logistics.Platform;
using Tr.Logistics.Platform.Cargo;
using System.Collections.Concurrent;
using Beyond.Common.Invoice.BLLHelper;
using Beyond.Common.Invoice.Entities;
using Beyond.Business.Invoice.Entities;
using Beyond.Common.Invoice.BLLHelpers;
using Beyond.Common.Invoice.BLLHelpers.Source;
using Beyond.Common.Invoice.BLLHelpers.Models;
using System.Xml.Serialization;
using Address = Beyond.Common.Invoice.BLLHelpers.Models.Address;
using Item = Beyond.Common.Invoice.BLLHelpers.Models.Item;
using HqewWSDL;
using Beyond.Business.ZhongtongLogsitics;

namespace Beyond.Business.API
{
    /// <summary>
    /// Declares no members in this part.
    /// </summary>
    public class WareHouseApiEx : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
