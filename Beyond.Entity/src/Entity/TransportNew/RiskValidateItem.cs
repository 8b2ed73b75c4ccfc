/*
 * Plain data holder whose properties use lower-camel names, unlike the other classes here, with no
 * base class, validation or notifications.
 */
namespace Beyond.Entity.TransportNew
{
    public class RiskValidateItem
    {
        /// <summary>
        /// mstId is a long and userId is an int; both default to 0, and the five strings default to
        /// null.
        /// </summary>
        private long _mstId;
        private string _consigneeName;
        private string _customerCode;
        private string _phone;
        private int _userId;
        private string _osDeliveryCode;
        private string _customerName;

        /// <summary>
        /// Properties read and write their fields directly, so a phone or customer code is kept
        /// exactly as assigned, with no trimming or length limit.
        /// </summary>
        public string consigneeName
        {
            get => 
                this._consigneeName;
            set => 
                this._consigneeName = value;
        }

        public string customerCode
        {
            get => 
                this._customerCode;
            set => 
                this._customerCode = value;
        }

        public string customerName
        {
            get => 
                this._customerName;
            set => 
                this._customerName = value;
        }

        public long mstId
        {
            get => 
                this._mstId;
            set => 
                this._mstId = value;
        }

        public string osDeliveryCode
        {
            get => 
                this._osDeliveryCode;
            set => 
                this._osDeliveryCode = value;
        }

        public string phone
        {
            get => 
                this._phone;
            set => 
                this._phone = value;
        }

        public int userId
        {
            get => 
                this._userId;
            set => 
                this._userId = value;
        }
    }
}
