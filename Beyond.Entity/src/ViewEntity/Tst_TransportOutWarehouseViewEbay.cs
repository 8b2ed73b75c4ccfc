/*
 * Holds one record of the Tst_TransportOutWarehouseViewEbay mapping as fifteen fields behind plain
 * pass-through properties. It shares TransportOrderCode, UserCode, ChannelCode and
 * TransportFormName with Tst_TransportOutWarehouseView, but it is an independent BaseEntity
 * subclass. Code that copies between the two types must therefore map each property itself. Where
 * that class has DeliveryCode and Product, this one has OSDeliveryCode and ProductCode.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    [Serializable, TableMapping(Name="Tst_TransportOutWarehouseViewEbay")]
    public class Tst_TransportOutWarehouseViewEbay : BaseEntity
    {
        /// <summary>
        /// The ID fields here (TransportOrderID, TransportFormMstID, IssueMstID) are long?, so
        /// values beyond the int range fit, and null marks an absent ID rather than 0.
        /// </summary>
        private long? transportOrderID;
        private string transportOrderCode;
        private string osDeliveryCode;
        private string userCode;
        private DateTime? payTime;
        private string foreignStoreCode;
        private string channelCode;
        private string productCode;
        /// <summary>
        /// Status is int? with no set of allowed values enforced here, so any int or null is stored
        /// as given.
        /// </summary>
        private int? status;
        /// <summary>
        /// ReturnFlag is short? while Status is int?, so assigning an int to it needs an explicit
        /// cast. In an unchecked context, 40000 wraps to -25536; in a checked context it throws
        /// OverflowException.
        /// </summary>
        private short? returnFlag;
        private string expressCompanyCode;
        private long? transportFormMstID;
        private string issueType;
        private long? issueMstID;
        private string transportFormName;

        public long? TransportOrderID
        {
            get => 
                this.transportOrderID;
            set => 
                this.transportOrderID = value;
        }

        public string TransportOrderCode
        {
            get => 
                this.transportOrderCode;
            set => 
                this.transportOrderCode = value;
        }

        public string OSDeliveryCode
        {
            get => 
                this.osDeliveryCode;
            set => 
                this.osDeliveryCode = value;
        }

        public string UserCode
        {
            get => 
                this.userCode;
            set => 
                this.userCode = value;
        }

        public DateTime? PayTime
        {
            get => 
                this.payTime;
            set => 
                this.payTime = value;
        }

        public string ForeignStoreCode
        {
            get => 
                this.foreignStoreCode;
            set => 
                this.foreignStoreCode = value;
        }

        public string ChannelCode
        {
            get => 
                this.channelCode;
            set => 
                this.channelCode = value;
        }

        public string ProductCode
        {
            get => 
                this.productCode;
            set => 
                this.productCode = value;
        }

        public int? Status
        {
            get => 
                this.status;
            set => 
                this.status = value;
        }

        public short? ReturnFlag
        {
            get => 
                this.returnFlag;
            set => 
                this.returnFlag = value;
        }

        public string ExpressCompanyCode
        {
            get => 
                this.expressCompanyCode;
            set => 
                this.expressCompanyCode = value;
        }

        public long? TransportFormMstID
        {
            get => 
                this.transportFormMstID;
            set => 
                this.transportFormMstID = value;
        }

        public string IssueType
        {
            get => 
                this.issueType;
            set => 
                this.issueType = value;
        }

        public long? IssueMstID
        {
            get => 
                this.issueMstID;
            set => 
                this.issueMstID = value;
        }

        public string TransportFormName
        {
            get => 
                this.transportFormName;
            set => 
                this.transportFormName = value;
        }
    }
}
