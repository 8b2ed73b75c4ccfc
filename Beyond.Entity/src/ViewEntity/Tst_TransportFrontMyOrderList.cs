/*
 * Carries one record of order logistics data as nullable fields behind plain get/set properties:
 * codes, user IDs, a warehouse ID, intake time, weight, channel, status and payment values. It has
 * no logic, validation or defaults of its own. The class derives from BaseEntity and is tagged
 * with the TableMapping name Tst_TransportFrontMyOrderList, so reading and writing it are left to
 * the framework around it. Every property only returns or replaces its backing field, so a value
 * stays null until something sets it, and properties may be set in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// 运送确认未入库模块 -> 我下单的 物流信息
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportFrontMyOrderList")]
    public class Tst_TransportFrontMyOrderList : BaseEntity
    {
        /// <summary>
        /// Backing fields, one per property below; each is a reference or nullable type, so a new
        /// instance starts with every value null.
        /// </summary>
        private string deliveryCode;
        private int? sZWarehouseInUser;
        private int? hKWarehouseInUser;
        /// <summary>
        /// The only long? ID in this class, where the other IDs are int?; assigning it to an int
        /// needs an explicit cast, which cannot keep values above int.MaxValue (2,147,483,647).
        /// </summary>
        private long? transportFormMstID;
        private int? vWarehouseID;
        private DateTime? oSWarehouseInTime;
        private string transportFormName;
        private int? logisticsTransferMstID;
        private int? createUser;
        private short? statusFlag;
        /// <summary>
        /// Declared int? here but short? in Tst_TransportHKNotOnChelf, so copying PayFlag from this
        /// class into that one needs an explicit (short?) cast, while the reverse direction
        /// converts implicitly.
        /// </summary>
        private int? payFlag;
        private string transportOrderCode;
        private decimal? totalWeight;
        private int? deleteUser;
        private int? updateUser;
        /// <summary>
        /// A bool? has three states, so a test such as IsMerger == true treats an unset (null)
        /// value the same as false, whereas IsMerger.Value throws InvalidOperationException when it
        /// is null.
        /// </summary>
        private bool? isMerger;
        private int? addressID;
        private string channelCode;
        private string channelName;
        private string channelFrontName;
        private string cityCode;
        private string checkpoint;
        private bool? hasChildChannel;
        private int? parentChannelID;

        /// <summary>
        /// 运单号
        /// </summary>		
        public string DeliveryCode
        {
            get { return deliveryCode; }
            set { deliveryCode = value; }
        }

        /// <summary>
        /// 国内仓入库人员ID
        /// </summary>		
        public int? SZWarehouseInUser
        {
            get { return sZWarehouseInUser; }
            set { sZWarehouseInUser = value; }
        }

        /// <summary>
        /// 港仓入库人员ID
        /// </summary>		
        public int? HKWarehouseInUser
        {
            get { return hKWarehouseInUser; }
            set { hKWarehouseInUser = value; }
        }

        /// <summary>
        /// Same long? type as TransportFormMstID in Tst_TransportHKNotOnChelf, so values from the
        /// two classes compare directly without conversion.
        /// </summary>
        public long? TransportFormMstID
        {
            get { return transportFormMstID; }
            set { transportFormMstID = value; }
        }

        /// <summary>
        /// 本仓ID
        /// </summary>		
        public int? VWarehouseID
        {
            get { return vWarehouseID; }
            set { vWarehouseID = value; }
        }

        /// <summary>
        /// 国外仓入库时间
        /// </summary>		
        public DateTime? OSWarehouseInTime
        {
            get { return oSWarehouseInTime; }
            set { oSWarehouseInTime = value; }
        }

        /// <summary>
        /// TransportFormName
        /// </summary>		
        public string TransportFormName
        {
            get { return transportFormName; }
            set { transportFormName = value; }
        }

        /// <summary>
        /// 物流转单明细ID
        /// </summary>		
        public int? LogisticsTransferMstID
        {
            get { return logisticsTransferMstID; }
            set { logisticsTransferMstID = value; }
        }

        /// <summary>
        /// 创建人ID
        /// </summary>		
        public int? CreateUser
        {
            get { return createUser; }
            set { createUser = value; }
        }

        /// <summary>
        /// 订单状态
        /// </summary>		
        public short? StatusFlag
        {
            get { return statusFlag; }
            set { statusFlag = value; }
        }

        /// <summary>
        /// 支付状态
        /// </summary>		
        public int? PayFlag
        {
            get { return payFlag; }
            set { payFlag = value; }
        }

        /// <summary>
        /// 运送单号
        /// </summary>		
        public string TransportOrderCode
        {
            get { return transportOrderCode; }
            set { transportOrderCode = value; }
        }

        /// <summary>
        /// 实重重量
        /// </summary>		
        public decimal? TotalWeight
        {
            get { return totalWeight; }
            set { totalWeight = value; }
        }

        /// <summary>
        /// 删除用户ID
        /// </summary>		
        public int? DeleteUser
        {
            get { return deleteUser; }
            set { deleteUser = value; }
        }

        /// <summary>
        /// 修改用户Id
        /// </summary>		
        public int? UpdateUser
        {
            get { return updateUser; }
            set { updateUser = value; }
        }

        /// <summary>
        /// 是否合箱标识
        /// </summary>		
        public bool? IsMerger
        {
            get { return isMerger; }
            set { isMerger = value; }
        }

        /// <summary>
        /// 地址ID
        /// </summary>		
        public int? AddressID
        {
            get { return addressID; }
            set { addressID = value; }
        }

        /// <summary>
        /// 渠道代码
        /// </summary>		
        public string ChannelCode
        {
            get { return channelCode; }
            set { channelCode = value; }
        }

        /// <summary>
        /// 渠道名称
        /// </summary>		
        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

        /// <summary>
        /// 渠道名称
        /// </summary>		
        public string ChannelFrontName
        {
            // Shares its summary with ChannelName but reads its own field, so the two can differ
            // and setting one leaves the other unchanged.
            get { return channelFrontName; }
            set { channelFrontName = value; }
        }

        /// <summary>
        /// Kept exactly as assigned, with no trimming or format check; null, empty and any length
        /// pass through.
        /// </summary>
        public string CityCode
        {
            get { return cityCode; }
            set { cityCode = value; }
        }

        public string Checkpoint
        {
            get { return checkpoint; }
            set { checkpoint = value; }
        }

        /// <summary>
        /// 是否有子渠道
        /// </summary>		
        public bool? HasChildChannel
        {
            get { return hasChildChannel; }
            set { hasChildChannel = value; }
        }

        /// <summary>
        /// 父渠道ID
        /// </summary>		
        public int? ParentChannelID
        {
            // Set independently of HasChildChannel, and nothing in this class checks that the two
            // agree, so neither value can be taken to imply the other.
            get { return parentChannelID; }
            set { parentChannelID = value; }
        }
    }
}
