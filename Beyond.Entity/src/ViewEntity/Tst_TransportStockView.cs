/*
 * Holds one record of the Tst_TransportStockView mapping in seventeen fields that can each hold
 * null, each behind a property that stores and returns the value unchanged. Besides codes and
 * times, it has the int? fields CreateUser, UpdateUser, DeleteUser and SZWarehouseInUser, several
 * numeric flags and a bool? IsMerger. None of these is checked or linked to another here. The
 * class is independent of the other view classes even where property names match, such as
 * DeliveryCode and ChannelCode.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;

    [Serializable, TableMapping(Name="Tst_TransportStockView")]
    public class Tst_TransportStockView : BaseEntity
    {
        private string deliveryCode;
        private int? szWarehouseInUser;
        /// <summary>
        /// TransportFormMstID is long? while LogisticsTransferMstID is int?, so copying a long into
        /// the int field needs an explicit cast. Values above 2147483647 then wrap or throw,
        /// depending on the checked context.
        /// </summary>
        private long? transportFormMstID;
        private int? vWarehouseID;
        private DateTime? osWarehouseInTime;
        private string transportFormName;
        private int? logisticsTransferMstID;
        private int? createUser;
        /// <summary>
        /// StatusFlag is short? and PayFlag is int?, so StatusFlag accepts only -32768 to 32767
        /// while PayFlag accepts the full int range.
        /// </summary>
        private short? statusFlag;
        private int? payFlag;
        private string transportOrderCode;
        /// <summary>
        /// TotalWeight is decimal?, so summing several views with LINQ Sum skips nulls, whereas
        /// adding them with + yields null if any operand is null.
        /// </summary>
        private decimal? totalWeight;
        private int? deleteUser;
        private int? updateUser;
        /// <summary>
        /// IsMerger has three states: true, false and null. A test like IsMerger == true treats
        /// null as false, while IsMerger != false treats null as true.
        /// </summary>
        private bool? isMerger;
        private int? addressID;
        private string channelCode;

        public string DeliveryCode
        {
            get => 
                this.deliveryCode;
            set => 
                this.deliveryCode = value;
        }

        public int? SZWarehouseInUser
        {
            get => 
                this.szWarehouseInUser;
            set => 
                this.szWarehouseInUser = value;
        }

        public long? TransportFormMstID
        {
            get => 
                this.transportFormMstID;
            set => 
                this.transportFormMstID = value;
        }

        public int? VWarehouseID
        {
            get => 
                this.vWarehouseID;
            set => 
                this.vWarehouseID = value;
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

        public int? LogisticsTransferMstID
        {
            get => 
                this.logisticsTransferMstID;
            set => 
                this.logisticsTransferMstID = value;
        }

        public int? CreateUser
        {
            get => 
                this.createUser;
            set => 
                this.createUser = value;
        }

        public short? StatusFlag
        {
            get => 
                this.statusFlag;
            set => 
                this.statusFlag = value;
        }

        public int? PayFlag
        {
            get => 
                this.payFlag;
            set => 
                this.payFlag = value;
        }

        public string TransportOrderCode
        {
            get => 
                this.transportOrderCode;
            set => 
                this.transportOrderCode = value;
        }

        public decimal? TotalWeight
        {
            get => 
                this.totalWeight;
            set => 
                this.totalWeight = value;
        }

        public int? DeleteUser
        {
            get => 
                this.deleteUser;
            set => 
                this.deleteUser = value;
        }

        public int? UpdateUser
        {
            get => 
                this.updateUser;
            set => 
                this.updateUser = value;
        }

        public bool? IsMerger
        {
            get => 
                this.isMerger;
            set => 
                this.isMerger = value;
        }

        public int? AddressID
        {
            get => 
                this.addressID;
            set => 
                this.addressID = value;
        }

        public string ChannelCode
        {
            get => 
                this.channelCode;
            set => 
                this.channelCode = value;
        }
    }
}
