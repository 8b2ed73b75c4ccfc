using Beyond.Business.Cache;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common.EPostJp;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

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
