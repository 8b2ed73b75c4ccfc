/*
 * Holds the transfer-order master fields exchanged through the API. These are the form name, the
 * old and current delivery codes, the external tracking code, a logistics channel ID, a completion
 * flag and a packaging status number. All values are plain field-backed properties with no checks.
 */
namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 转单主表API用
    /// </summary>
    public class TransportMstAPI
    {
        private string _transportFormName;
        /// <summary>
        /// #转单单名称
        /// </summary>
        public string TransportFormName
        {
            get { return _transportFormName; }
            set { _transportFormName = value; }
        }

        /// <summary>
        /// Stored separately from DeliveryCode, and the class does not require the two to differ or
        /// to be non-empty.
        /// </summary>
        private string _oldDeliveryCode;
        /// <summary>
        /// 原四方单号
        /// </summary>
        public string OldDeliveryCode
        {
            get { return _oldDeliveryCode; }
            set { _oldDeliveryCode = value; }
        }

        private string _deliveryCode;
        /// <summary>
        /// 四方单号
        /// </summary>
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set { _deliveryCode = value; }
        }

        private string _externalCode;
        /// <summary>
        /// 物流跟踪号
        /// </summary>
        public string ExternalCode
        {
            get { return _externalCode; }
            set { _externalCode = value; }
        }

        /// <summary>
        /// The channel ID is held as a string, so no numeric format is enforced.
        /// </summary>
        private string _logisticsId;
        /// <summary>
        /// 物流渠道
        /// </summary>
        public string LogisticsID
        {
            get { return _logisticsId; }
            set { _logisticsId = value; }
        }

        /// <summary>
        /// Defaults to false, so an object built without setting it reads as not finished.
        /// </summary>
        private bool _finishKey;
        /// <summary>
        /// 申报完成标志
        /// </summary>
        public bool FinishKey
        {
            get { return _finishKey; }
            set { _finishKey = value; }
        }

        /// <summary>
        /// Defaults to 0 when not set, so an unset value cannot be told apart from an explicit 0.
        /// </summary>
        private int _reinforce;
        /// <summary>
        /// 气囊及纸箱包装状态
        /// </summary>
        public int Reinforce
        {
            get { return _reinforce; }
            set { _reinforce = value; }
        }

    }

}
