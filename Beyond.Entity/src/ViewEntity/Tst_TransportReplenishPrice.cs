/*
 * Holds one record of the Tst_TransportReplenishPrice mapping: an order code, two nullable
 * timestamps and three nullable decimals, each stored and returned unchanged. No amount is derived
 * from another here. OrderAmount, GetAmount and Weight are independent, so any relation between
 * them must be kept by whoever fills the object.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    [Serializable, TableMapping(Name="Tst_TransportReplenishPrice")]
    public class Tst_TransportReplenishPrice : BaseEntity
    {
        private string transportOrderCode;
        private DateTime? osWarehouseInTime;
        private DateTime? payTime;
        /// <summary>
        /// Arithmetic on these decimal? values lifts null: OrderAmount - GetAmount is null when
        /// either is null, so 12.50 - null gives null, not 12.50.
        /// </summary>
        private decimal? orderAmount;
        private decimal? getAmount;
        private decimal? weight;

        public string TransportOrderCode
        {
            get => 
                this.transportOrderCode;
            set => 
                this.transportOrderCode = value;
        }

        public DateTime? OSWarehouseInTime
        {
            get => 
                this.osWarehouseInTime;
            set => 
                this.osWarehouseInTime = value;
        }

        public DateTime? PayTime
        {
            get => 
                this.payTime;
            set => 
                this.payTime = value;
        }

        public decimal? OrderAmount
        {
            get => 
                this.orderAmount;
            set => 
                this.orderAmount = value;
        }

        public decimal? GetAmount
        {
            get => 
                this.getAmount;
            set => 
                this.getAmount = value;
        }

        public decimal? Weight
        {
            get => 
                this.weight;
            set => 
                this.weight = value;
        }
    }
}
