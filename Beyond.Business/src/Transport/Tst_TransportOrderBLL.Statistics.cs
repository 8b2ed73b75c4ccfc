/*
 * Builds the twelve counters for the new home page statistics: users, transport orders and
 * order-log entries whose Descriptions equals "支付成功", each counted for today, yesterday, the
 * current month and all time. Each counter is one GetCount call with a WhereClip filter built from
 * DateTime.Now, so the result reflects the clock at the moment of each query. Day starts come from
 * joining year, month and day into a string and parsing it with Utils.StrToDateTime. User and
 * order counts include only rows with DeleteUser equal to 0.
 */
using Beyond.Entity.DBEntity;
using System;
using Hqew.DMSFrame.BLL;
using System.Web;
using Beyond.Param;
using Beyond.Connect;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using Beyond.Common;
using BeyondV3.Utility;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {

        /// <summary>
        /// 新版首页 统计接口
        /// </summary>
        public int[] Statistics(Object obj)
        {
            // Slots are positional: 0–3 users, 4–7 transport orders, 8–11 payment log entries,
            // each group ordered today, yesterday, month to date, total. For a Now of the 5th at
            // 14:00, today means from 00:00 on the 5th, and yesterday means from 00:00 on the 4th
            // up to but excluding 00:00 on the 5th. Month to date runs from 00:00 on the 1st
            // through 00:00 on the 6th inclusive. The totals use only the ID > 0 test and the same
            // delete or description filter, with no time bound.
            int[] nubArr = new int[12];

            //今天新增用户量
            nubArr[0] = this.GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.RegTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.DeleteUser == 0));

            //昨天新增用户量
            nubArr[1] = this.GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.RegTime >= Utils.StrToDateTime(DateTime.Now.AddDays(-1).Year + "-" + DateTime.Now.AddDays(-1).Month + "-" + DateTime.Now.AddDays(-1).Day) && a.RegTime < Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.DeleteUser == 0));

            //本月新增用户种种
            nubArr[2] = this.GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.RegTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-01") && a.RegTime <= DateTime.Now.AddDays(+1).Date && a.DeleteUser == 0));

            //总用户数量
            nubArr[3] = this.GetCount<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID > 0 && a.DeleteUser == 0));

            //今天新增订单量
            nubArr[4] = this.GetCount<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.CreateTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.DeleteUser == 0));

            //昨天新增订单量
            nubArr[5] = this.GetCount<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.CreateTime >= Utils.StrToDateTime(DateTime.Now.AddDays(-1).Year + "-" + DateTime.Now.AddDays(-1).Month + "-" + DateTime.Now.AddDays(-1).Day) && a.CreateTime < Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.DeleteUser == 0));


            //本月新增订单种种
            nubArr[6] = this.GetCount<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.CreateTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-01") && a.CreateTime <= DateTime.Now.AddDays(+1).Date && a.DeleteUser == 0));

            //总订单数量
            nubArr[7] = this.GetCount<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID > 0 && a.DeleteUser == 0));

            //今天成交订单数量
            nubArr[8] = this.GetCount<Log_OrderLog>(new WhereClip<Log_OrderLog>(a => a.CreateTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.Descriptions == "支付成功"));

            //昨天成交订单数量
            nubArr[9] = this.GetCount<Log_OrderLog>(new WhereClip<Log_OrderLog>(a => a.CreateTime >= Utils.StrToDateTime(DateTime.Now.AddDays(-1).Year + "-" + DateTime.Now.AddDays(-1).Month + "-" + DateTime.Now.AddDays(-1).Day) && a.CreateTime < Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day) && a.Descriptions == "支付成功"));

            //本月成交订单种种
            nubArr[10] = this.GetCount<Log_OrderLog>(new WhereClip<Log_OrderLog>(a =>  a.CreateTime >= Utils.StrToDateTime(DateTime.Now.Year + "-" + DateTime.Now.Month + "-01") && a.CreateTime <= DateTime.Now.AddDays(+1).Date && a.Descriptions == "支付成功"));

            //总成交订单数量
            nubArr[11] = this.GetCount<Log_OrderLog>(new WhereClip<Log_OrderLog>(a => a.OrderLogID > 0 && a.Descriptions == "支付成功"));
            




            // Every slot has been assigned, so callers can read all twelve counts by index.
            return nubArr;
        }

     


    }
}
