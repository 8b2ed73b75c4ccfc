/*
 * An empty type; a set instance serializes as an element with no content.
 */
using System;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostPromoInfo
    {
    }
}
