using Hqew.DMSFrame.DAL;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using System.Web;
using System.Web.SessionState;
namespace Beyond.Business.Rebate
{
    /// <summary>
    /// 返利系统业务处理
    /// </summary>
    public class Reb_UserRebateDetailBLL : Hqew.DMSFrame.BLL.BaseBLL
    {

    }
}
