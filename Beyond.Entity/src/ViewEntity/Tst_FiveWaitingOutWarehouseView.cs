/*
 * A serializable data entity derived from BaseEntity. Its TableMapping attribute names the
 * database object Tst_FiveWaitingOutWarehouseView, to which the class is tied. Each property is a
 * plain get/set over a private field with no logic. Every value-typed field is nullable, so an
 * unset or missing value reads as null instead of a default such as 0 or false. PayDate is kept as
 * a string, while OSWarehouseInTime is a DateTime?.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// Every field is a string or a nullable primitive, and these are all serializable types. A
    /// field of a non-serializable type added here would make runtime serialization of the class
    /// fail.
    /// </summary>
    [Serializable]
    [TableMapping(Name="Tst_FiveWaitingOutWarehouseView")]
    public class Tst_FiveWaitingOutWarehouseView : BaseEntity
    {
        /// <summary>
        /// A nullable long, so null means no value rather than 0.
        /// </summary>
        private long? m_Number;
        private string m_TransportOrderCode;
        private string m_FiveStorage;
        /// <summary>
        /// A bool? has three states: true, false and null (unset). Callers must handle null before
        /// treating it as a plain condition.
        /// </summary>
        private bool? m_IsMerger;
        private int? m_PrintSingleUser;
        /// <summary>
        /// Another three-state flag. For example, GetValueOrDefault() turns null into false.
        /// </summary>
        private bool? m_IsSingleAagin;
        private string m_DeliveryCode;
        private string m_ChannelCode;
        private string m_TrueName;
        private string m_CatalogNameEXR;
        /// <summary>
        /// A nullable DateTime, so an absent time reads as null and not as DateTime.MinValue.
        /// </summary>
        private DateTime? m_OSWarehouseInTime;
        /// <summary>
        /// A short? rather than a bool, so the flag can hold any 16-bit value or null. Only the
        /// calling code defines what those values mean.
        /// </summary>
        private short? m_ReturnFlag;
        private short? m_IndemnityFlag;
        private int? m_DeleteUser;
        private short? m_PayFlag;
        private string m_ProductCode;
        private string m_ExternalCode;
        private string m_UserCode;
        private int? m_ProductChannelID;
        /// <summary>
        /// Stored as text with no parsing or format check. Any date arithmetic needs the caller to
        /// convert the string first.
        /// </summary>
        private string m_PayDate;

        public long? Number
        {
            get { return m_Number; }
            set { m_Number = value; }
        }
        public string TransportOrderCode
        {
            get { return m_TransportOrderCode; }
            set { m_TransportOrderCode = value; }
        }
        public string FiveStorage
        {
            get { return m_FiveStorage; }
            set { m_FiveStorage = value; }
        }
        public bool? IsMerger
        {
            get { return m_IsMerger; }
            set { m_IsMerger = value; }
        }
        public int? PrintSingleUser
        {
            get { return m_PrintSingleUser; }
            set { m_PrintSingleUser = value; }
        }
        public bool? IsSingleAagin
        {
            get { return m_IsSingleAagin; }
            set { m_IsSingleAagin = value; }
        }
        public string DeliveryCode
        {
            get { return m_DeliveryCode; }
            set { m_DeliveryCode = value; }
        }
        public string ChannelCode
        {
            get { return m_ChannelCode; }
            set { m_ChannelCode = value; }
        }
        public string TrueName
        {
            get { return m_TrueName; }
            set { m_TrueName = value; }
        }
        public string CatalogNameEXR
        {
            get { return m_CatalogNameEXR; }
            set { m_CatalogNameEXR = value; }
        }
        public DateTime? OSWarehouseInTime
        {
            get { return m_OSWarehouseInTime; }
            set { m_OSWarehouseInTime = value; }
        }
        public short? ReturnFlag
        {
            get { return m_ReturnFlag; }
            set { m_ReturnFlag = value; }
        }
        public short? IndemnityFlag
        {
            get { return m_IndemnityFlag; }
            set { m_IndemnityFlag = value; }
        }
        public int? DeleteUser
        {
            get { return m_DeleteUser; }
            set { m_DeleteUser = value; }
        }
        public short? PayFlag
        {
            get { return m_PayFlag; }
            set { m_PayFlag = value; }
        }
        public string ProductCode
        {
            get { return m_ProductCode; }
            set { m_ProductCode = value; }
        }
        public string ExternalCode
        {
            get { return m_ExternalCode; }
            set { m_ExternalCode = value; }
        }
        public string UserCode
        {
            get { return m_UserCode; }
            set { m_UserCode = value; }
        }
        public int? ProductChannelID
        {
            get { return m_ProductChannelID; }
            set { m_ProductChannelID = value; }
        }
        public string PayDate
        {
            get { return m_PayDate; }
            set { m_PayDate = value; }
        }
    }
}
