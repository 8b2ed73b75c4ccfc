/*
 * Declares an empty business class that derives from BaseBLL and adds nothing beyond a
 * parameterless constructor.
 */
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Config.TableConfig;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Common
{
    public class ReportCommon : BaseBLL
    {

        public ReportCommon()
        {
        }
    }
}
