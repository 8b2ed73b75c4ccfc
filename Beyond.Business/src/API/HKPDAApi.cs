/*
 * Acts as a thin facade for handheld pickup-point operations. Each public method creates a fresh
 * PDAHKSelfAPI and returns its result for the same arguments unchanged, so behaviour and errors
 * come from that class.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Beyond.Business.Common;
using QUADARIO.EntityDto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beyond.Business.API
{
    public class HKPDAApi : BaseBLL
    {
        public HKPDAApi()
        {
        }

        /// <summary>
        /// 提货点按提货码取订单（同 PDAHKSelfAPI）
        /// </summary>
        public Beyond.Entity.Api.ApiOutParam InGetFromMentioningByCode(string verCode)
        {
            return new PDAHKSelfAPI().InGetFromMentioningByCode(verCode);
        }

        /// <summary>
        /// The shelving, off-shelf and return calls pass the Params object through as received; no
        /// validation happens here.
        /// </summary>
        public Beyond.Entity.Api.ApiOutParam InPackageShelves(Beyond.Param.Common.Params param)
        {
            return new PDAHKSelfAPI().InPackageShelves(param);
        }

        public Beyond.Entity.Api.ApiOutParam InPackageOffShelf(Beyond.Param.Common.Params param)
        {
            return new PDAHKSelfAPI().InPackageOffShelf(param);
        }

        public Beyond.Entity.Api.ApiOutParam InReturnGoods(Beyond.Param.Common.Params param)
        {
            return new PDAHKSelfAPI().InReturnGoods(param);
        }
    }
}
