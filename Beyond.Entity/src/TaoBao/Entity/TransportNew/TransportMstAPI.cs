using System;

namespace Beyond.TaoBao.Entity.TransportNew
{
    /// <summary>
    /// ClassName:TransportMstAPI
    /// Description: wcf调用时封装对象
    /// Action:
    /// </summary>
    public class TransportMstAPI
    {
        /// <summary>
        /// 运单名称
        /// </summary>
        public string TransportFormName { get; set; }

        /// <summary>
        /// 原目的地代码
        /// </summary>
        public string OldDeliveryCode { get; set; }

        /// <summary>
        /// 目的地代码
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 外部单号
        /// </summary>
        public string ExternalCode { get; set; }
        /// <summary>
        /// 物流代码
        /// </summary>
        public string LogisticsID { get; set; }
        /// <summary>
        /// 电子面单关键字＝true 计生成电子面单 ＝false 只更新联系人
        /// </summary>
        public bool FinishKey { get; set; }
    }
}
