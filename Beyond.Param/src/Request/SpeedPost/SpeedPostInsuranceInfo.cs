using System;

namespace Beyond.Param.Request.SpeedPost
{
    /// <summary>
    /// No member of it is set anywhere, so, like SpeedPostPromoInfo, it has none and serializes
    /// to an empty element.
    /// </summary>
    [Serializable]
    public class SpeedPostInsuranceInfo
    {
    }
}
