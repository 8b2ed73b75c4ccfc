using System.Web;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Hqew.DMSFrame.BLL;
using Beyond.Common;
using Beyond.Param.Common;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using System.Transactions;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MariaDbSqlClient;
using Beyond.Common.Helper;
using Beyond.Param.API;
using Beyond.Param.Transport;
using Beyond.Business.API;
using Beyond.Param;
using Beyond.TaoBao.Param;
using System.Transactions;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace Beyond.Business.API
{
    /// <summary>
    /// Declares no members in this part.
    /// </summary>
    public class WareHouseApiEx : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
