using System;
using System.Collections.Generic;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Courier codes are sent as the literal strings shown. YUNDA and YDGJ are separate codes and
    /// are not interchangeable.
    /// </summary>
    public class ExpressStatic
    {
        /// <summary>
        /// 云达
        /// </summary>
        public const string YunDa = "YUNDA";
        /// <summary>
        /// 韵达国际
        /// </summary>
        public const string YDGJ = "YDGJ";
        /// <summary>
        /// 天天快递
        /// </summary>
        public const string Ttkd = "TTKD";
        /// <summary>
        /// 圆通国际
        /// </summary>
        public const string YtoGj = "YTOGJ";
    }

    public class PelicanParam
    {

    }

    /// <summary>
    /// Every field here is a string, including money, quantity and date. Callers must format
    /// numbers and dates themselves, and nothing here checks them. PelicanRequest carries a list of
    /// these.
    /// </summary>
    public class PreFestRequestEntity
    {
        public string CollectionMoney { get; set; }
        public string CollectionVal { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneePhone { get; set; }
        public string ConsigneePostalCode { get; set; }
        public string ConsigneeStreet { get; set; }
        public string DateLodged { get; set; }
        public string DateLodgedPeriod { get; set; }
        public string Description { get; set; }
        public string OrderNo { get; set; }
        public string Quantity { get; set; }
        public string SpecialServiceType { get; set; }
        public string Specification { get; set; }
        public string TrackingNumber { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// PelicanConfig
    /// </summary>
    public class PelicanConfig
    {
        /// <summary>
        /// Gets or sets the app key.
        /// </summary>
        /// <value>The app key.</value>
        public string AppKey { get; set; }
        /// <summary>
        /// Gets or sets the channel code.
        /// </summary>
        /// <value>The channel code.</value>
        public string ChannelCode { get; set; }
        /// <summary>
        /// Gets or sets the pelican URL.
        /// </summary>
        /// <value>The pelican URL.</value>
        public string PelicanURL { get; set; }
        /// <summary>
        /// NotifyEmail is plain text with no format check.
        /// </summary>
        public string NotifyEmail { get; set; }
    }
    /// <summary>
    /// ResultObject
    /// </summary>
    public class ResultObject
    {
        /// <summary>
        /// Gets or sets the MSG.
        /// </summary>
        /// <value>The MSG.</value>
        public string Msg { get; set; }
        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        public string Result { get; set; }
       
    }


    /// <summary>
    /// PelicanRequest
    /// </summary>
    public class PelicanRequest
    {
        /// <summary>
        /// Gets or sets the pre fest requests.
        /// </summary>
        /// <value>The pre fest requests.</value>
        public List<PreFestRequestEntity> PreFestRequests { get; set; }
        /// <summary>
        /// Gets or sets the channel code.
        /// </summary>
        /// <value>The channel code.</value>
        public string ChannelCode { get; set; }
        /// <summary>
        /// Gets or sets the app key.
        /// </summary>
        /// <value>The app key.</value>
        public string AppKey { get; set; }
        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        /// <value>The order no.</value>
        public string OrderNo { get; set; }
    }
}
