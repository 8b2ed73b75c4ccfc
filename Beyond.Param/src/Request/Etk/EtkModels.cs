/*
 * Plain serializable request models for an ETK channel. An add-or-update request carries an API
 * token and a list of orders, and each order nests its line items and a customs block that itself
 * nests customs items. A report request pairs reference IDs with tracking numbers and weights,
 * plus truck and arrival details. A shipway-code request carries only the token. No property has a
 * JSON name attribute, so a serializer sees each one under its C# name.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.Etk
{
    /// <summary>
    /// ETK 参数模型集合
    /// </summary>
    [Serializable]
    public class EtkCustomsItem
    {
        /// <summary>
        /// Quantity, weight and value are all strings, so nothing here checks that they are
        /// numeric; parsing and formatting belong to the code that fills or reads them.
        /// </summary>
        public string Quantity { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionCn { get; set; }
        public string Weight { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class EtkOrderItem
    {
        public string Title { get; set; }
        public string Sku { get; set; }
        public string Quantity { get; set; }
    }

    [Serializable]
    public class EtkOrderCustoms
    {
        public string Currency { get; set; }
        public string CustomsType { get; set; }
        public List<EtkCustomsItem> CustomsItemList { get; set; }
    }

    [Serializable]
    public class EtkOrder
    {
        /// <summary>
        /// EtkShipmentNumber has the same field name, so a reported tracking number can be keyed
        /// back to an order sent here.
        /// </summary>
        public string ReferenceId { get; set; }
        public string ShipwayCode { get; set; }
        public string ReceiverName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string CountryCode { get; set; }
        public string PhoneNumber { get; set; }
        public string PostCode { get; set; }
        public string Email { get; set; }
        public string Remark { get; set; }
        public string Weight { get; set; }
        public List<EtkOrderItem> OrderItemList { get; set; }
        public EtkOrderCustoms OrderCustoms { get; set; }
    }

    /// <summary>
    /// 新建/更新渠道订单
    /// </summary>
    [Serializable]
    public class EtkAddOrUpdateOrderRequest
    {
        public string ApiToken { get; set; }
        /// <summary>
        /// No list in these models is initialized, so an unset list stays null rather than empty.
        /// </summary>
        public List<EtkOrder> OrderList { get; set; }
    }

    /// <summary>
    /// 回报
    /// </summary>
    [Serializable]
    public class EtkShipmentNumber
    {
        public string ReferenceId { get; set; }
        public string TrackingNo { get; set; }
        public string Weight { get; set; }
    }

    [Serializable]
    public class EtkReportOrderRequest
    {
        public string ApiToken { get; set; }
        public List<EtkShipmentNumber> ShipmentNumbers { get; set; }
        /// <summary>
        /// TruckNumber and ETA are free-form strings, and no date or format rule is enforced here.
        /// </summary>
        public string TruckNumber { get; set; }
        public string ETA { get; set; }
    }

    /// <summary>
    /// 渠道代码
    /// </summary>
    [Serializable]
    public class EtkListShipwayCodesRequest
    {
        public string ApiToken { get; set; }
    }
}
