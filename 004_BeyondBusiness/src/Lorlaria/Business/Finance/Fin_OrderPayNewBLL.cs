using Lorlaria.Business;
using Lorlaria.Entity.DBEntity;
using Hqew.DMSFrame.Entity.DBTable;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.DAL.Linq;
using Hqew.DMSFrame.DAL.LinqProvider;
using Hqew.DMSFrame.Entity.QueryId;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.BLL.DAL;
using Hqew.DMSFrame.BLL.Compoment;
using Hqew.DMSFrame.Entity.Extension;
using Hqew.DMSFrame.BLL.ExcelDataParser;
using Hqew.DMSFrame.Entity.Extension.Report;
using Hqew.DMSFrame.Entity.Extension.ExcelReport;
using Hqew.DMSFrame.BLL.ExcelReport;
using System.Data.Common;

namespace Lorlaria.Business.Finance
{
    /// <summary>
    /// Payment record business class with no members of its own; anything it can do comes only from
    /// BaseBLL.
    /// </summary>
    public class Fin_OrderPayNewBLL : BaseBLL
    {

    }
}
