/*
 * Updates WMS_Orders rows matched by order code through the inherited Edit call, either flagging
 * them as pushed or storing a push error count. Each method turns the affected-row count into a
 * bool, and any exception also becomes false.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Enum;
using System;
using System.Web;
using System.Web.Script.Serialization;

namespace Beyond.Business.Tracking
{
    public class EOrderTrackingBLL : BaseBLL
    {

        public bool UpdateWMS_OrdersIsPush(string orderCode)
        {
            int i = 0;
            try
            {
                i = this.Edit(new WMS_Orders() { IsPush = true }, c => c.orderCode == orderCode);
            }
            catch (System.Exception ex)
            {
                return false;
            }
            if (i > 0) return true; else return false;
        }

        public bool UpdateWMS_OrdersPushErrorCount(string[] list)
        {
            int i = 0;
            try
            {
                // list[0] is the order code and list[1] the count, so {"A1","3"} sets
                // PushErrorCount to 3 on order A1. An array shorter than two or a non-numeric
                // count throws inside the try and yields false.
                i = this.Edit(new WMS_Orders() { PushErrorCount = Convert.ToInt32(list[1]) }, c => c.orderCode == list[0]);
            }
            catch (System.Exception ex)
            {
                return false;
            } 
            if (i > 0) return true; else return false;
        }
    }

}
