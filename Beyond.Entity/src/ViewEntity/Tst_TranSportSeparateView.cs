/*
 * Carries one record of the Tst_TranSportSeparateView mapping as a serializable BaseEntity
 * subclass. Each property reads or writes its private field directly, with no conversion or
 * checks.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    [Serializable, TableMapping(Name="Tst_TranSportSeparateView")]
    public class Tst_TranSportSeparateView : BaseEntity
    {
        /// <summary>
        /// Nullable, so an absent serial number stays null rather than reading as 0; the same holds
        /// for SortOrder and CreateTime.
        /// </summary>
        private int? serialNumber;
        private string deliveryCode;
        private DateTime? createTime;
        private int? sortOrder;

        public int? SerialNumber
        {
            get => 
                this.serialNumber;
            set => 
                this.serialNumber = value;
        }

        public string DeliveryCode
        {
            get => 
                this.deliveryCode;
            set => 
                this.deliveryCode = value;
        }

        public DateTime? CreateTime
        {
            get => 
                this.createTime;
            set => 
                this.createTime = value;
        }

        public int? SortOrder
        {
            get => 
                this.sortOrder;
            set => 
                this.sortOrder = value;
        }
    }
}
