/*
 * Holds one order's transport-form ID, foreign store code, foreign warehouse-in time, delivery
 * code, product name and channel code as plain get/set properties over private fields. There is no
 * validation or logic, so a caller gets back exactly what it last assigned.
 */
using System;
using Beyond.ViewEntity;

namespace Beyond.Entity.Winform
{
    public class SimpleFromOrder
    {
        /// <summary>
        /// A long, not nullable, so it reads 0 until assigned.
        /// </summary>
        private long m_TransportFormMstID;
        private string m_ForeignStoreCode;
        /// <summary>
        /// Not nullable, so an unset time reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime m_ForeignWarehouseInTime;
        private string m_OSDeliveryCode;
        private string m_ProductName;
        private string m_ChannelCode;



        public long TransportFormMstID
        {
            get { return m_TransportFormMstID; }
            set { m_TransportFormMstID = value; }
        }

        public string ForeignStoreCode
        {
            get { return m_ForeignStoreCode; }
            set { m_ForeignStoreCode = value; }
        }

        public DateTime ForeignWarehouseInTime
        {
            get { return m_ForeignWarehouseInTime; }
            set { m_ForeignWarehouseInTime = value; }
        }

        public string OSDeliveryCode
        {
            get { return m_OSDeliveryCode; }
            set { m_OSDeliveryCode = value; }
        }

        public string ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }

        public string ChannelCode
        {
            get { return m_ChannelCode; }
            set { m_ChannelCode = value; }
        }

    }
}
