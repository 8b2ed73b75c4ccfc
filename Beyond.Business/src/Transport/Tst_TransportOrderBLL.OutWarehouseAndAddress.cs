/*
 * Serves transport orders: paged outbound-warehouse views (mainland and HK) filtered by order
 * code, a date-range detail list built by a stored procedure, and three ways of rewriting an
 * order's delivery address. EditOrderAddress copies a saved member address onto the caller's own
 * early-stage order. UpdateOrderAddressForAPI applies positional string fields found through an
 * external code. UpdateReceivingAddress normalises area paths and saves the order change and an
 * order-log row in one transaction scope.
 */
using System;
using System.Collections.Generic;

using Beyond.Entity.DBEntity;
using Beyond.Param;
using Beyond.Param.Transport;


using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Beyond.Param.Common;
using Beyond.ViewEntity;
using Beyond.Common;


namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 根据条件获取订单出库列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ConditionResult<Tst_TransportOutWarehousePageView> GetTransportOutWarehousePage(PageParam param)
        {
            // With no search text, the filter keeps every row whose order code is not the empty
            // string; otherwise the text is wrapped in % on both sides, so it matches anywhere in
            // the code.
            if (string.IsNullOrEmpty(param.StrIn))
            {
                return base.GetList<Tst_TransportOutWarehousePageView>(a => a.TransportOrderCode != "", param.PageSize, param.PageIndex, param.TotalCount);
            }
            else
            {
                return base.GetList<Tst_TransportOutWarehousePageView>(a =>a.TransportOrderCode.Like("%"+param.StrIn+"%"), param.PageSize, param.PageIndex, param.TotalCount);
            }
            
        }

        /// <summary>
        /// 根据条件获取订单出库列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ConditionResult<Tst_TransportOutWarehousePageHKView> GetTransportOutWarehouseHKPage(PageParam param)
        {
            // Same branching as GetTransportOutWarehousePage, but it reads the HK view.
            if (string.IsNullOrEmpty(param.StrIn))
            {
                return base.GetList<Tst_TransportOutWarehousePageHKView>(a => a.TransportOrderCode != "", param.PageSize, param.PageIndex, param.TotalCount);
            }
            else
            {
                return base.GetList<Tst_TransportOutWarehousePageHKView>(a => a.TransportOrderCode.Like("%" + param.StrIn + "%"), param.PageSize, param.PageIndex, param.TotalCount);
            }

        }

        /// <summary>
        /// 根据最后处理时间获取相应的订单集合
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<Tst_TransportDetailTemp> GetTransportDetailByDate(PageParam param)
        {
            StoredProcedureHandler handler = new StoredProcedureHandler();
            string msg = "";
            TransportDetailData td = new TransportDetailData();
            // StrIn and StrIn2 carry the begin and end dates as strings.
            td.BeginDate = param.StrIn.StrToDateTime();
            td.EndDate = param.StrIn2.StrToDateTime();
            td.MSG = msg;
            // The procedure fills the table that is read next, so it must run first; on failure
            // the method returns null rather than an empty list.
            bool result = handler.ExecuteNoQuery(td, ref msg);
            if (result)
            {
                return base.GetList<Tst_TransportDetailTemp>(a => a.VWarehouseID > 0);
            }
            return null;
        }

        /// <summary>
        /// 编辑订单地址
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam EditOrderAddress(PageParam param)
        {
            RuesltParam result = new RuesltParam();
            // Defaults mean "not updated", so the early return for a missing address reports
            // failure.
            result.BoolOut = false;
            result.IntOut = 0;
            Mem_Address address = base.Get<Mem_Address>(a => a.AddressID == param.IntIn);
            if (address == null)
            {
                result.StrOut = "地址不存在";
                return result;
            }
            // A fresh entity carries only the address fields, which are the values passed to Edit.
            Tst_TransportOrder order = new Tst_TransportOrder();
            order.AreaID = address.AddressID;
            order.AreaIDPath = address.AreaIDPath;
            order.AreaNamePath = address.AreaNamePath;
            order.Adrress = address.AddressInfo;
            order.TrueName = address.TrueName;
            order.Mobile = address.Mobile;
            order.Email = address.Email;
            order.IDCard = address.IDCard;
            order.IDCardFile = address.IDCardFile;
            // The update applies only to the given order code, created by the calling user, with
            // StatusFlag below 4; BoolOut is true when at least one row changed.
            result.BoolOut = base.Edit<Tst_TransportOrder>(order, a => a.TransportOrderCode == param.StrIn && a.CreateUser == param.UserID && a.StatusFlag < 4) > 0;
            return result;
        }

        /// <summary>
        /// 获取保税区
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public List<Tst_PEXArea> GetPexArea(Object obj)
        {
            return base.GetList<Tst_PEXArea>(a => a.TransportAreaID > 0);
        }

        /// <summary>
        /// 基础设施同步的接口修改订单地址
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool UpdateOrderAddressForAPI(string[] items)
        {
            // items is positional: [0] the external code, [1]–[8] area ID path, area name path,
            // address, name, mobile, ID card, ID card file and other ID card file, so at least
            // nine entries are needed.
            var mst = base.Get<Tst_TransportFromMst>(a=>a.ExternalCode==items[0] && a.DeleteUser==0);
            if (mst == null)
            {
                return false;
            }
            var order = base.Get<Tst_TransportOrder>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
            // A master record with no live order returns true, while a missing master returns
            // false.
            if (order == null)
            {
                return true;
            }
            // An order with a nonzero ChangeOrderUser is left unchanged and false is returned.
            if (order.ChangeOrderUser > 0)
            {
                return false;
            }
            order.AreaIDPath = items[1];
            order.AreaNamePath = items[2];
            order.Adrress = items[3];
            order.TrueName = items[4];
            order.Mobile = items[5];
            order.IDCard = items[6];
            order.IDCardFile = items[7];
            order.IDCardFileOther= items[8];
            return base.Edit<Tst_TransportOrder>(order, x => x.TransportOrderID == order.TransportOrderID) > 0;

        }

        /// <summary>
        /// 更新用户收货地址
        /// </summary>
        /// <param name="order">用户订购获取的地址参数实体类</param>
        /// <returns>是否更新成功</returns>
        public bool UpdateReceivingAddress(Tst_TransportOrder order)
        {
            Sys_Area sa = base.Get<Sys_Area>(a=>a.AreaID== order.AreaID);
            Tst_TransportOrder tstOrder = base.Get<Tst_TransportOrder>(a=>a.TransportOrderID== order.TransportOrderID);
            if (sa == null || tstOrder==null)
                return false;

            // The first two characters of the ID path are dropped, and "^中国" is removed from the
            // name path, e.g. "^中国^广东^深圳^" becomes "^广东^深圳^".
            order.AreaIDPath = sa.IDPath.Remove(0,2);
            order.AreaNamePath = sa.NamePath.Replace("^中国", "");

            Log_OrderLog orderlog = new Log_OrderLog();
            orderlog.ActionType = 0;
            orderlog.CreateUserID = order.UpdateUser;
            orderlog.Descriptions = "备注";
            orderlog.OrderCode = "";
            orderlog.RelateID = order.TransportOrderID;
            orderlog.RelateType = 1;
            orderlog.CreateTime = DateTime.Now;
            orderlog.StatusFlag = 1;
            // The old name path loses its first and last character and '^' becomes a space, so
            // "^广东^深圳^" gives "广东 深圳"; a path shorter than two characters makes Remove throw.
            orderlog.Remarks = "用户收货地址变更,原收货地址为："+ tstOrder.AreaNamePath.Remove(tstOrder.AreaNamePath.Length - 1, 1).Remove(0, 1).Replace('^',' ')+" "+tstOrder.Adrress+" "+tstOrder.Mobile+" "+tstOrder.TrueName;

            order.DeliveryCode = tstOrder.TransportOrderCode;
            order.UpdateTime = DateTime.Now;
            order.UpdateUser = order.UpdateUser;
            order.AreaID = tstOrder.AreaID;

            // The order edit and the log insert share one scope, and Update's result is what the
            // method returns.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Tst_TransportOrder>(order, a => a.TransportOrderID == order.TransportOrderID);
            ts.AddTS(orderlog);

            TransactionScopeHandler hp = new TransactionScopeHandler();
            string msg = "";

            return hp.Update(ts, ref msg);
        }
    }
}
