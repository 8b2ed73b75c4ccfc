/*
 * Builds small JSON payloads by string concatenation for weight and claim pushes, and queues a
 * weight push record on a transaction scope the caller owns. InsertPushFromWeightTransaction calls
 * the public GetDataString to fill the record's Data field. The two private builders follow the
 * same pattern for other entity types. Weight-unit numbers become unit codes through
 * Sys_WeightUnitTypeBLL, and the claim builder also looks up a warehouse code.
 */
using Beyond.Business.Cache;
using Beyond.Business.Common;
using Beyond.Business.DataSync;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using System.Web;
using Quadario.LogCore;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 供其他BLL调用的帮助
    /// </summary>
    public class CommonHelper : BaseBLL

    {
        /// <summary>
        /// Produces {"ShipperOrderNo":"..","Weight":"..","WeightUnit":".."} with every value quoted
        /// as a string. Weight is written with the decimal's own ToString under the current
        /// culture, so 1.50m gives "1.50". decimal.ToInt32 truncates toward zero, so a unit of 2.7m
        /// looks up code 2.
        /// </summary>
        public string GetDataString(TR_TransportFromMst mst, decimal weight, decimal weightUnit)
        {
            StringBuilder buffer = new StringBuilder();
            buffer.Append("{");
            buffer.Append("\"ShipperOrderNo\":\"" + mst.ShipperOrderNo + "\",");
            buffer.Append("\"Weight\":\"" + weight + "\",");
            // weightUnit is converted to int directly, so a value with a scale such as 2.0m
            // is accepted as well as 2m.
            buffer.Append("\"WeightUnit\":\"" + new Sys_WeightUnitTypeBLL().GetWeightUnitCode(decimal.ToInt32(weightUnit))
                      + "\"");

            buffer.Append("}");
            return buffer.ToString();
        }

        public TransactionScopeEntity InsertPushFromWeightTransaction(int mstID, decimal weight, decimal weightUnit, TransactionScopeEntity tsEntity, TR_TransportFromMst mst)
        {


            // A push row is added only when there is a master with a positive PlatformID and a
            // non-empty ShipperOrderNo. Otherwise tsEntity is returned untouched, so the caller
            // gets the same scope object back either way and can keep using it.
            if (mst != null
                 && mst.PlatformID > 0
                 && !string.IsNullOrEmpty(mst.ShipperOrderNo))
            {
                Tst_PlatformPushList pushEntity = new Tst_PlatformPushList();
                pushEntity.PushType = "WEIGHT";
                pushEntity.Data = GetDataString(mst, weight, weightUnit);
                pushEntity.Status = 0;
                pushEntity.PlatformID = mst.PlatformID;
                pushEntity.CreateTime = DateTime.Now;//需要创建时间比对
                tsEntity.AddTS(pushEntity);
            }


            return tsEntity;
        }


        private string GetDataString(TR_TransportOrderMst mst, decimal weight, decimal weightUnit)
        {
            StringBuilder buffer = new StringBuilder();
            buffer.Append("{");
            // This overload writes DeliveryOrderNo under the ShipperOrderNo key, so receivers get
            // the same shape as from the public builder.
            buffer.Append("\"ShipperOrderNo\":\"" + mst.DeliveryOrderNo + "\",");
            buffer.Append("\"Weight\":\"" + weight + "\",");
            buffer.Append("\"WeightUnit\":\"" + new Sys_WeightUnitTypeBLL().GetWeightUnitCode(decimal.ToInt32(weightUnit))
                      + "\"");

            buffer.Append("}");
            return buffer.ToString();
        }

        private string GetClaimDataString(Tst_TransportClaim mst)
        {
            StringBuilder buffer = new StringBuilder();
            buffer.Append("{");
            buffer.Append("\"CarrierDeliveryNo\":\"" + mst.DeliveryCode + "\",");
            // CarrierCompanyCode is always sent as an empty string. Unlike the weight builders,
            // WeightUnit goes to GetWeightUnitCode without conversion.
            buffer.Append("\"CarrierCompanyCode\":\"" + "" + "\",");
            buffer.Append("\"Weight\":\"" + mst.Weight + "\",");
            buffer.Append("\"WeightUnit\":\"" + new Sys_WeightUnitTypeBLL().GetWeightUnitCode(mst.WeightUnit) + "\",");
            buffer.Append("\"WarehouseCode\":\"" + new Tst_VirtualAddressBLL().GetWarehouseCode(mst.VWarehouseID) + "\",");
            buffer.Append("\"UserCode\":\"" + mst.UserCode + "\",");
            buffer.Append("\"Remark\":\"" + mst.UserRemark + "\",");
            buffer.Append("\"AttachParam\":\"" + mst.AttachParam + "\"");
            buffer.Append("}");
            return buffer.ToString();
        }

    }
}
