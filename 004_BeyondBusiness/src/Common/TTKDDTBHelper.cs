using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Hqew.DMSFrame.AccessFacade.DBAccessFacade;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 投诉投递不到位帮助类
    /// </summary>
    public class TTKDDTBHelper : BaseBLL
    {
    }
}
