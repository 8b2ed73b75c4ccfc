using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Beyond.Business.Common;
using QUADARIO.EntityDto;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beyond.Business.API
{
    /// <summary>
    /// Holds no members apart from what BaseBLL provides.
    /// </summary>
    public class HKPDAApi : BaseBLL
    {
        public HKPDAApi()
        {
        }
    }
}
