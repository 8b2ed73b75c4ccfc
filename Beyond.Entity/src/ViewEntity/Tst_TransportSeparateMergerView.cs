/*
 * Holds one record of the Tst_TransportSeparateMergerView mapping with two string codes and a
 * nullable time, each passed through unchanged.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    [Serializable, TableMapping(Name="Tst_TransportSeparateMergerView")]
    public class Tst_TransportSeparateMergerView : BaseEntity
    {
        private string deliveryCode;
        /// <summary>
        /// CreateTime is nullable, so &lt; and &gt; comparisons against an unset value both return
        /// false rather than throwing.
        /// </summary>
        private DateTime? createTime;
        private string originalCode;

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

        public string OriginalCode
        {
            get => 
                this.originalCode;
            set => 
                this.originalCode = value;
        }
    }
}
