using System.Web;
using Hqew.DMSFrame.DAL;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Platform
{
    /// <summary>
    /// 平台信息相关
    /// </summary>
    public class Sys_PlatformBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
