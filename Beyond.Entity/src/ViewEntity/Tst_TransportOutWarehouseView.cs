/*
 * Holds one record of the Tst_TransportOutWarehouseView mapping in thirteen fields that can each
 * hold null, each exposed through a property that copies the value in and out unchanged. Nothing
 * is computed or checked, so any combination of nulls may be set. The object's state is just these
 * fields plus whatever BaseEntity carries.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    /// <summary>
    /// Serializable marks the private fields below for the runtime's field-based serializers, so
    /// renaming a field can change serialized output even when the property name stays the same.
    /// </summary>
    [Serializable, TableMapping(Name="Tst_TransportOutWarehouseView")]
    public class Tst_TransportOutWarehouseView : BaseEntity
    {
        private string transportOrderCode;
        private string deliveryCode;
        private string userCode;
        /// <summary>
        /// Weight is decimal?, so fractional values keep exact decimal digits, and null stays
        /// distinct from a weight of zero.
        /// </summary>
        private decimal? weight;
        private string product;
        private string storeCode;
        /// <summary>
        /// OSWarehouseInTime and SZWarehouseInTime are separate nullable timestamps, and either may
        /// be null independently of the other.
        /// </summary>
        private DateTime? osWarehouseInTime;
        private string transportFormName;
        private string userRemark;
        private DateTime? szWarehouseInTime;
        private string addedServices;
        private string channelCode;
        /// <summary>
        /// IndemnityFlag is a nullable short, so besides null it accepts any value from -32768 to
        /// 32767; no narrower range is enforced here.
        /// </summary>
        private short? indemnityFlag;

        public string TransportOrderCode
        {
            get => 
                this.transportOrderCode;
            set => 
                this.transportOrderCode = value;
        }

        public string DeliveryCode
        {
            get => 
                this.deliveryCode;
            set => 
                this.deliveryCode = value;
        }

        public string UserCode
        {
            get => 
                this.userCode;
            set => 
                this.userCode = value;
        }

        public decimal? Weight
        {
            get => 
                this.weight;
            set => 
                this.weight = value;
        }

        public string Product
        {
            get => 
                this.product;
            set => 
                this.product = value;
        }

        public string StoreCode
        {
            get => 
                this.storeCode;
            set => 
                this.storeCode = value;
        }

        public DateTime? OSWarehouseInTime
        {
            get => 
                this.osWarehouseInTime;
            set => 
                this.osWarehouseInTime = value;
        }

        public string TransportFormName
        {
            get => 
                this.transportFormName;
            set => 
                this.transportFormName = value;
        }

        public string UserRemark
        {
            get => 
                this.userRemark;
            set => 
                this.userRemark = value;
        }

        public DateTime? SZWarehouseInTime
        {
            get => 
                this.szWarehouseInTime;
            set => 
                this.szWarehouseInTime = value;
        }

        public string AddedServices
        {
            get => 
                this.addedServices;
            set => 
                this.addedServices = value;
        }

        public string ChannelCode
        {
            get => 
                this.channelCode;
            set => 
                this.channelCode = value;
        }

        public short? IndemnityFlag
        {
            get => 
                this.indemnityFlag;
            set => 
                this.indemnityFlag = value;
        }
    }
}
