/*
 * Declares a memberless class, so every behaviour it offers is inherited unchanged from BaseBLL.
 */
using Beyond.Common;
using Newtonsoft.Json;
using System.ServiceModel;

namespace Beyond.Business.Statistics
{
    public class Tst_ReportAnalyzeBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
