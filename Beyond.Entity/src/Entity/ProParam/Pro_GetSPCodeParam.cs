using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ProParam
{
    /// <summary>
    ///Pro_GetSPCode相关参数
    /// </summary>
    [Serializable]
    [StoredProcedureMapping(Name = "Pro_GetSPCode")]
    public class Pro_GetSPCodeParam : SPPagingEntity
    {
    }
}
