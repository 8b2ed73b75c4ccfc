using Beyond.Business.Cache;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common.PelviRix;
using Beyond.Param.Common.EPostJp;
using Beyond.Param.Enum;
using Beyond.Param.Request.CommonBll;
using Beyond.Param.Response.CommonBll;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using QUADARIO.EntityDto;
using Quadario.LogCore.Utils;

namespace Beyond.Business.CommonBll
{
    /// <summary>
    /// PelviRixPrint
    /// </summary>
    public class PelviRixPrint : BaseBLL
    {
        /// <summary>
        /// PelviRixPrint
        /// </summary>
        public PelviRixPrint()
        {
        }
    }
}
