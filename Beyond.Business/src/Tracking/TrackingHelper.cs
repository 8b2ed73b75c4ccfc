/*
 * Declares TrackingHelper as a BaseBLL subclass with no members of its own, so it offers only what
 * BaseBLL provides.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using QUADARIO.EntityDto;
using QUADARIO.EntityDto.Note;
using Newtonsoft.Json.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Business.Transport;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using Beyond.Param.Log;
using Beyond.Entity.DBEntity;
using Beyond.Business.TransportNew;

namespace Beyond.Business.Tracking
{
    public class TrackingHelper : BaseBLL
    {
    }
}
