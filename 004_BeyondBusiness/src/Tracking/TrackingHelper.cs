using BeyondV3.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using QUADARIO.EntityDto;
using QUADARIO.EntityDto.Note;
using Newtonsoft.Json.Linq;
using Beyond.Param.Tracking;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using SearchNET;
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
