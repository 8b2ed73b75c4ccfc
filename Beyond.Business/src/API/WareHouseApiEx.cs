/*
 * Exposes two warehouse operations for use after a waybill change. Each one creates a fresh
 * WareHouseApi and returns that object's result unchanged. This class adds no checks or state of
 * its own.
 */
using System.Web;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Hqew.DMSFrame.BLL;
using Beyond.Common;
using Beyond.Param.Common;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using System.Transactions;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MariaDbSqlClient;
using Beyond.Common.Helper;
using Beyond.Param.API;
using Beyond.Param.Transport;
using Beyond.Business.API;
using Beyond.Param;
using Beyond.TaoBao.Param;
using System.Transactions;
using System.Collections.Concurrent;
using System.Xml.Serialization;

namespace Beyond.Business.API
{
    public class WareHouseApiEx : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 换单后关闭出库总单（同 WareHouseApi.CloseLogisticsTransferMst）
        /// </summary>
        public Beyond.Param.Common.RuesltParam CloseLogisticsTransferMstChange(Beyond.Entity.Api.ReturnLogisticsTransfer model)
        {
            // No extra validation happens here, so behaviour on a null model is whatever
            // WareHouseApi does.
            return new WareHouseApi().CloseLogisticsTransferMst(model);
        }

        /// <summary>
        /// 换单后包裹出库加入总单（同 WareHouseApi.SetLogisticsTransferByDeliveryCodeAll）
        /// </summary>
        public Beyond.Param.Common.RuesltParam SetLogisticsTransferByDeliveryCodeAllChange(Beyond.TaoBao.Param.TransportFromOutWHParam model)
        {
            // A new WareHouseApi is created on every call, so no state is kept between calls.
            return new WareHouseApi().SetLogisticsTransferByDeliveryCodeAll(model);
        }
    }
}
