/*
 * Holds one delivery entry as plain get/set properties: code, name, user remark, a decimal weight
 * with an integer unit, a check flag and a nested list of MoreTransportFromDtl detail rows.
 */
using System.Collections.Generic;
using System.Data.Common;


namespace Beyond.Entity.API
{
    public class TransportFromApi
    {
        private string _deliverycode;

        public string DeliveryCode { get => _deliverycode; set => _deliverycode = value; }

        private string _deliveryname;

        public string DeliveryName { get => _deliveryname; set => _deliveryname = value; }

        private string _userremark;

        public string UserRemark { get => _userremark; set => _userremark = value; }

        private decimal _weight;

        /// <summary>
        /// The class does no conversion between Weight and WeightUnit; both are stored exactly as
        /// given.
        /// </summary>
        public decimal Weight { get => _weight; set => _weight = value; }

        private int _weightunit;

        public int WeightUnit { get => _weightunit; set => _weightunit = value; }

        private string _checkflag;

        public string CheckFlag { get => _checkflag; set => _checkflag = value; }

        /// <summary>
        /// The detail list is null until assigned, so callers must check before iterating or
        /// adding.
        /// </summary>
        private List<MoreTransportFromDtl> TransportFromDtlList1;

        public List<MoreTransportFromDtl> TransportFromDtlList { get => TransportFromDtlList1; set => TransportFromDtlList1 = value; }
    }
}
