/*
 * Serializable data holder, derived from BaseEntity, for a logistics waybill whose fees are still
 * unpaid. It carries the waybill code list, channel ID, merge flag, sorting code, transfer and
 * filing-order IDs, user ID, recipient email and filing-order title. Every property simply reads
 * and writes its private backing field, with no length limit, validation or change notification,
 * so values reach consumers exactly as assigned.
 */
using System;
using System.Xml.Serialization;

using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Api
{
    /// <summary>
    /// 物流运单，未支付费用（动态邮）
    /// </summary>
    [Serializable]
    public class LogisticsNotPayData : BaseEntity
    {
        /// <summary>
        /// Kept as one raw string; nothing here splits the '|'-separated codes or checks them
        /// against IsMerger, so that parsing falls to whoever consumes the object.
        /// </summary>
        private string _TransportOrderCode;
        /// <summary>
        /// 物流运单号note: 多个运单用“|”进行分隔；如果是波次运单号生成运单号只传运单编号，如果是合单运单的父运单号则需要把所有的运单编号列出
        /// </summary>
        public string TransportOrderCode
        {
            get { return this._TransportOrderCode; }
            set { this._TransportOrderCode = value; }
        }

        private int _ProductChannelID;
        /// <summary>
        /// 物流公司ID，参照物流公司ID对照表（参见常见问题）
        /// </summary>
        public int ProductChannelID
        {
            get { return this._ProductChannelID; }
            set { this._ProductChannelID = value; }
        }

        /// <summary>
        /// Left unset, the bool defaults to false, which the comment below treats as the non-merged
        /// case.
        /// </summary>
        private bool _IsMerger;
        /// <summary>
        /// 是否合单note: 是否合单，默认false非合单.
        /// </summary>
        public bool IsMerger
        {
            get { return this._IsMerger; }
            set { this._IsMerger = value; }
        }

        private string _OSDeliveryCode;

        /// <summary>
        /// 物流转单的大头笔编码
        /// </summary>
        public string OSDeliveryCode
        {
            get { return _OSDeliveryCode; }
            set { _OSDeliveryCode = value; }
        }



        private int _LogisticsTransferMstID;
        /// <summary>
        /// 物流中转Ccode（下单专用）
        /// </summary>
        public int LogisticsTransferMstID
        {
            get { return this._LogisticsTransferMstID; }
            set { this._LogisticsTransferMstID = value; }
        }

        /// <summary>
        /// Declared long, unlike the int IDs beside it, so values beyond the Int32 range can be
        /// held here.
        /// </summary>
        private long _TransportFormMstID;

        /// <summary>
        /// 物流运单下单备案单ID
        /// </summary>
        public long TransportFormMstID
        {
            get { return this._TransportFormMstID; }
            set { this._TransportFormMstID = value; }
        }

        private int _UserID;

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            get { return this._UserID; }
            set { this._UserID = value; }
        }

        /// <summary>
        /// The field is spelled _Email while the public property is EMail; anything that binds or
        /// serializes by property name sees EMail.
        /// </summary>
        private string _Email;

        /// <summary>
        /// 收件人邮箱
        /// </summary>
        public string EMail
        {
            get { return this._Email; }
            set { this._Email = value; }
        }
        
        private string _TransportFormName;
        /// <summary>
        /// 物流运单下单备案单名称，运单申请标题。
        /// </summary>
        public string TransportFormName
        {
            get { return this._TransportFormName; }
            set { this._TransportFormName = value; }
        }
    }
}
