/*
 * Holds the prefixes used to build order numbers of each kind. The parameterless constructor
 * leaves every prefix null. Passing true reads each prefix from the Order config through the base
 * ConfigHelper.SelectSingleNode, which returns an empty string when the file or node is missing,
 * so a loaded instance holds empty strings rather than nulls for absent settings. The class is
 * marked Serializable, so its backing fields carry the values when an instance is serialized.
 */
using System;
using BeyondV3.Utility;

namespace Beyond.Common
{
    /// <summary>
    ///配置文件(订单号前缀设置)  
    /// </summary>
    [Serializable]
    public class OrderConfigInfo
    {
        private string _WarInOrderPrefix;

        /// <summary>
        /// 入库单前缀
        /// </summary>
        public string WarInOrderPrefix
        {
            get { return _WarInOrderPrefix; }
            set { _WarInOrderPrefix = value; }
        }

        private string _BuyerOrderPrefix;

        public string BuyerOrderPrefix
        {
            get { return _BuyerOrderPrefix; }
            set { _BuyerOrderPrefix = value; }
        }

        private string _SaleOrderPrefix;

        public string SaleOrderPrefix
        {
            get { return _SaleOrderPrefix; }
            set { _SaleOrderPrefix = value; }
        }

        private string _LogisticsLossPrefix;

        public string LogisticsLossPrefix
        {
            get { return _LogisticsLossPrefix; }
            set { _LogisticsLossPrefix = value; }
        }
        private string _WarehouseManagerPrefix;

        /// <summary>
        /// 出库盘点单前缀
        /// </summary>
        public string WarehouseManagerPrefix
        {
            get { return _WarehouseManagerPrefix; }
            set { _WarehouseManagerPrefix = value; }
        }

        private string _DeliveryOrderCodePrefix;

        /// <summary>
        /// 送货单单号前缀
        /// </summary>
        public string DeliveryOrderCodePrefix
        {
            get { return _DeliveryOrderCodePrefix; }
            set { _DeliveryOrderCodePrefix = value; }
        }

        /// <summary>
        /// Described like WarInOrderPrefix but read from a different node, so the two can hold
        /// different values.
        /// </summary>
        private string _StorageOrderCodePrefix;

        /// <summary>
        /// 入库单单号前缀
        /// </summary>
        public string StorageOrderCodePrefix
        {
            get { return _StorageOrderCodePrefix; }
            set { _StorageOrderCodePrefix = value; }
        }

        private string _InvoiceOrderCodePrefix;

        /// <summary>
        /// 四联单单号前缀
        /// </summary>
        public string InvoiceOrderCodePrefix
        {
            get { return _InvoiceOrderCodePrefix; }
            set { _InvoiceOrderCodePrefix = value; }
        }

        private string _OutWarehouseCodePrefix;

        /// <summary>
        /// 出库单号前缀
        /// </summary>
        public string OutWarehouseCodePrefix
        {
            get { return _OutWarehouseCodePrefix; }
            set { _OutWarehouseCodePrefix = value; }
        }

        private string _SellerCheckOrderCodePrefix;

        /// <summary>
        /// 卖家自提单号前缀
        /// </summary>
        public string SellerCheckOrderCodePrefix
        {
            get { return _SellerCheckOrderCodePrefix; }
            set { _SellerCheckOrderCodePrefix = value; }
        }

        private string _War_PickOrderPrefix;

        /// <summary>
        /// 拣货单单号前缀
        /// </summary>
        public string War_PickOrderPrefix
        {
            get { return _War_PickOrderPrefix; }
            set { _War_PickOrderPrefix = value; }
        }

        private string _WarShopOrderPrefix;

        /// <summary>
        /// 门店单号前缀
        /// </summary>
        public string WarShopOrderPrefix
        {
            get { return _WarShopOrderPrefix; }
            set { _WarShopOrderPrefix = value; }
        }

        

        /// <summary>
        /// Leaves every prefix null, for callers that set the prefixes themselves.
        /// </summary>
        public OrderConfigInfo() { }

        /// <summary>
        /// Passing false also leaves everything null, the same as the parameterless constructor.
        /// </summary>
        public OrderConfigInfo(bool isBase)
        {
            if (isBase)
            {

                // Calls the base ConfigHelper, not ConfigHelperEx, so a missing node yields an
                // empty string through its null check. Each of the twelve calls goes through
                // GetXmlDoc, which reuses the document whenever the cache service returns one and
                // loads the file only on a miss.
                BuyerOrderPrefix = ConfigHelper.SelectSingleNode("Order", "BuyerOrderPrefix");
                SaleOrderPrefix = ConfigHelper.SelectSingleNode("Order", "SaleOrderPrefix");
                LogisticsLossPrefix = ConfigHelper.SelectSingleNode("Order", "LogisticsLossPrefix");
                WarehouseManagerPrefix = ConfigHelper.SelectSingleNode("Order", "WarehouseManagerPrefix");
                DeliveryOrderCodePrefix = ConfigHelper.SelectSingleNode("Order", "DeliveryOrderCodePrefix");
                StorageOrderCodePrefix = ConfigHelper.SelectSingleNode("Order", "StorageOrderCodePrefix");
                InvoiceOrderCodePrefix = ConfigHelper.SelectSingleNode("Order", "InvoiceOrderCodePrefix");
                OutWarehouseCodePrefix = ConfigHelper.SelectSingleNode("Order", "OutWarehouseCodePrefix");
                SellerCheckOrderCodePrefix = ConfigHelper.SelectSingleNode("Order", "SellerCheckOrderCodePrefix");
                // The node name differs from the property: WarInOrderPrefix is read from
                // WarInOrderCodePrefix.
                WarInOrderPrefix = ConfigHelper.SelectSingleNode("Order", "WarInOrderCodePrefix");
                // The property has an underscore but the node, WarPickOrderPrefix, does not.
                War_PickOrderPrefix = ConfigHelper.SelectSingleNode("Order", "WarPickOrderPrefix");
                // Every other node name matches its property name, so adding a prefix means adding
                // both a property and a node in the Order config.
                WarShopOrderPrefix = ConfigHelper.SelectSingleNode("Order", "WarShopOrderPrefix");
                
            }
        }


    }
}
