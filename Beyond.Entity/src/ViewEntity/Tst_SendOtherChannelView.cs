/*
 * Carries one row of the Tst_SendOtherChannelView view as a BaseEntity with plain auto-properties.
 * No key or default order is declared in its mapping. Its setters raise neither OnPropertyChanged
 * nor OnMappingPropertyChanged, so assignments go unreported, unlike in the table entities.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// 其他渠道发货视图实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_SendOtherChannelView")]
    public class Tst_SendOtherChannelView : BaseEntity
    {
        public string DeliveryCode { get; set; }

        public string ProductNameEXR { get; set; }

        public string CatalogNameEXR { get; set; }

        public int? ProductNumEXR { get; set; }

        public Decimal? Weight { get; set; }

        public Decimal? ProductPirceEXR { get; set; }

        public string SingleCode { get; set; }

        public DateTime? CreateTime { get; set; }

        public string ChannelCode { get; set; }
    }
}
