/*
 * Plain transfer object with no base class, mapping attributes or change notifications. It carries
 * codes, product and channel names, a user code, two optional times, a remark, and a rollback
 * name, phone and address. Every property reads and writes its field directly, so strings are kept
 * at full length and may be null.
 */
namespace Beyond.Entity.TransportNew
{
    using System;

    public class TransportIssueDTO
    {
        private long _transportFormMstID;
        /// <summary>
        /// Nothing here passes strings through SubStr, so a TransportOrderCode of any length is
        /// kept as given. Que_TrackingPush, by contrast, passes its TransportOrderCode through
        /// SubStr with 20.
        /// </summary>
        private string _oSDeliveryCode;
        private string _transportOrderCode;
        private string _domesticDeliveryCode;
        private string _foreignStoreCode;
        private string _productName;
        private string _channelName;
        private string _newUserCode;
        /// <summary>
        /// The two times are nullable, so an unset DomesticShelvesTime or OSHandTime reads as null
        /// rather than DateTime.MinValue as in DraneNorEvent.
        /// </summary>
        private DateTime? _domesticShelvesTime;
        private DateTime? _oSHandTime;
        private string _oSRemark;
        /// <summary>
        /// The rollback name, phone and address are three separate strings, with no check that they
        /// are set together.
        /// </summary>
        private string _rollbackName;
        private string _rollbackPhone;
        private string _rollbackAddress;

        public string ChannelName
        {
            get => 
                this._channelName;
            set => 
                this._channelName = value;
        }

        public DateTime? DomesticShelvesTime
        {
            get => 
                this._domesticShelvesTime;
            set => 
                this._domesticShelvesTime = value;
        }

        public string DomesticDeliveryCode
        {
            get => 
                this._domesticDeliveryCode;
            set => 
                this._domesticDeliveryCode = value;
        }

        public string ForeignStoreCode
        {
            get => 
                this._foreignStoreCode;
            set => 
                this._foreignStoreCode = value;
        }

        public string NewUserCode
        {
            get => 
                this._newUserCode;
            set => 
                this._newUserCode = value;
        }

        public string OSDeliveryCode
        {
            get => 
                this._oSDeliveryCode;
            set => 
                this._oSDeliveryCode = value;
        }

        public string OSRemark
        {
            get => 
                this._oSRemark;
            set => 
                this._oSRemark = value;
        }

        public DateTime? OSHandTime
        {
            get => 
                this._oSHandTime;
            set => 
                this._oSHandTime = value;
        }

        public string ProductName
        {
            get => 
                this._productName;
            set => 
                this._productName = value;
        }

        public string RollbackAddress
        {
            get => 
                this._rollbackAddress;
            set => 
                this._rollbackAddress = value;
        }

        public string RollbackName
        {
            get => 
                this._rollbackName;
            set => 
                this._rollbackName = value;
        }

        public string RollbackPhone
        {
            get => 
                this._rollbackPhone;
            set => 
                this._rollbackPhone = value;
        }

        /// <summary>
        /// TransportFormMstID is a long defaulting to 0, while DraneNorEvent uses an int for its Mst
        /// id.
        /// </summary>
        public long TransportFormMstID
        {
            get => 
                this._transportFormMstID;
            set => 
                this._transportFormMstID = value;
        }

        /// <summary>
        /// TransportOrderCode shares its name with a column of Que_TrackingPush, but this class
        /// does no conversion between the two types.
        /// </summary>
        public string TransportOrderCode
        {
            get => 
                this._transportOrderCode;
            set => 
                this._transportOrderCode = value;
        }
    }
}
