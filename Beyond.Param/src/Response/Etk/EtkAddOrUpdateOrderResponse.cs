/*
 * Models two reply envelopes from the same service: one for adding or updating orders and one for
 * listing shipping-way codes. Each carries a Status string, an ErrorMessage and a Result list. The
 * order reply's list holds EtkResult entries with reference, parcel and tracking numbers plus a
 * per-entry status and error, while the shipway list uses EtkShipwayCodeResult. No JSON attributes
 * are set, so keys bind by property name, ignoring case.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.Etk
{
    [Serializable]
    public class EtkAddOrUpdateOrderResponse
    {
        #region fields

        /// <summary>
        /// Status is kept as text, not a bool, so callers compare it to the value the service
        /// sends.
        /// </summary>
        private string _Status;
        /// <summary>
        /// 是否成功
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _ErrorMessage;
        /// <summary>
        /// 失败原因
        /// </summary>
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        /// <summary>
        /// Stays null when the reply lacks a Result key.
        /// </summary>
        private List<EtkResult> _Result;
        /// <summary>
        /// 返回单号信息
        /// </summary>
        public List<EtkResult> Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        #endregion
    }

    [Serializable]
    public class EtkListShipwayCodesResponse
    {
        #region fields

        private string _Status;
        /// <summary>
        /// 是否成功
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _ErrorMessage;
        /// <summary>
        /// 失败原因
        /// </summary>
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        private List<EtkShipwayCodeResult> _Result;
        /// <summary>
        /// 返回单号信息
        /// </summary>
        public List<EtkShipwayCodeResult> Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        #endregion
    }

    /// <summary>
    /// Each entry has its own Status and Error, separate from the envelope's Status and
    /// ErrorMessage.
    /// </summary>
    public class EtkResult
    {
        #region fields

        private string _ReferenceId;
        /// <summary>
        /// 跟踪号
        /// </summary>
        public string ReferenceId
        {
            get { return _ReferenceId; }
            set { _ReferenceId = value; }
        }

        private string _Status;
        /// <summary>
        /// 处理结果
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// ParcelId and TrackingNo are bound as separate values; nothing here copies one into the
        /// other.
        /// </summary>
        private string _ParcelId;
        /// <summary>
        /// 真实单号
        /// </summary>
        public string ParcelId
        {
            get { return _ParcelId; }
            set { _ParcelId = value; }
        }

        private string _TrackingNo;
        /// <summary>
        /// 单号
        /// </summary>
        public string TrackingNo
        {
            get { return _TrackingNo; }
            set { _TrackingNo = value; }
        }

        private string _Error;
        /// <summary>
        /// 失败信息
        /// </summary>
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }
        #endregion
    }
}
