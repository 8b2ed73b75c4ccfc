/*
 * Carries a shop order's Taobao payment time, shop order number, waybill number, weighed weight
 * and priced amount as plain get/set properties over private fields, with no validation or logic.
 * The class derives from BaseEntity and is tagged with a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "Fin_TaoBaoData")]
    public class Fin_TaoBaoData : BaseEntity
    {
        DateTime? _PayTime;
        /// <summary>
        /// 淘宝订单支付时间
        /// </summary>
        public DateTime? PayTime
        {
            get { return _PayTime; }
            set { this._PayTime = value; }
        }
        string _EXID;
        /// <summary>
        /// 店铺订单号
        /// </summary>
        public string EXID
        {
            get { return _EXID; }
            set { this._EXID = value; }
        }
        string _TransportOrderCode;
        /// <summary>
        /// 运单号
        /// </summary>
        public string TransportOrderCode
        {
            get { return _TransportOrderCode; }
            set { this._TransportOrderCode = value; }
        }
        /// <summary>
        /// Weight and OrderAmount are decimal?, so a missing value reads as null rather than zero.
        /// Any arithmetic on them must check HasValue first.
        /// </summary>
        decimal? _Weight;
        /// <summary>
        /// 称重
        /// </summary>
        public decimal? Weight
        {
            get { return _Weight; }
            set { this._Weight = value; }
        }
        decimal? _OrderAmount;
        /// <summary>
        /// 计价
        /// </summary>
        public decimal? OrderAmount
        {
            get { return _OrderAmount; }
            set { this._OrderAmount = value; }
        }
    }
}
