/*
 * Carries a domestic courier event for a transfer order, tagged by the PushType constant, with
 * order code, courier, time and event code as strings; nested constants list known event codes.
 */
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    [Description("国内物流公司推送相关参数定义")]
    public class OrderExpressParams
    {
        public const string PushType = "OrderExpress";

        #region Params 
        [Description("转运单号")]
        public string Code { get; set; }

        [Description("快递公司")]
        public string ExpressCompay { get; set; }

        [Description("发生时间")]
        public string EventTime { get; set; }

        [Description("事件代码")]
        public string EventCode { get; set; }

        #endregion

        /// <summary>
        /// EventCode is a plain string, so nothing here limits it to these three values.
        /// </summary>
        public class ExpressEventCode
        { 
            public const string CreateOrder = "CREATE_ORDER";
            public const string ChangeWeight = "CHANGE_WEIGHT";
            public const string OverseasCollection = "OVERSEAS_COLLECTION";

        }
    }
}
