/*
 * Gives the Lorlaria transport-order class its pricing methods by passing each call unchanged to
 * the Beyond.Business.Transport.Tst_TransportOrderBLL method of the same name.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;

namespace Lorlaria.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        /// <summary>
        /// Created along with each Lorlaria instance and shared by the four delegating methods
        /// below.
        /// </summary>
        private Beyond.Business.Transport.Tst_TransportOrderBLL priceBLL = new Beyond.Business.Transport.Tst_TransportOrderBLL();

        /// <summary>结算价(运费)</summary>
        public decimal GetSettlementPrice(Tst_TransportOrder entity) { return priceBLL.GetSettlementPrice(entity); }

        /// <summary>旧结算价(转运单创建时的价格表)</summary>
        public decimal GetSettlementPriceOld(Tst_TransportOrder entity) { return priceBLL.GetSettlementPriceOld(entity); }

        /// <summary>增值服务费</summary>
        public decimal GetServicePrice(List<Tst_TransportFromMst> fromList) { return priceBLL.GetServicePrice(fromList); }

        /// <summary>保险费</summary>
        public Params InsuranceCost(string transportOrderCode) { return priceBLL.InsuranceCost(transportOrderCode); }
    }
}
