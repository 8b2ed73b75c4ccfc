/*
 * Builds an Airpak waybill print message for a transport forecast. GetAirpakPrintData finds the
 * forecast by its overseas delivery code and passes its creator and ID to PrintDataSelf. That
 * method checks the user may see the forecast and loads its items. It fills in each item's English
 * name from the catalog, then stores a TR_UserAirpakInterfaceMessage whose Parameter string
 * carries the tracking, order and item IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Data.Common;
using System.Data;
using Beyond.Param;
using Beyond.Common;
using Quadario.LogCore;
using Beyond.Entity.DBEntity;
using QUADARIO.EntityDto;
using Beyond.Param.Admin;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Enum;

namespace Beyond.Business.Airpak
{
    public class AirpakSelfPrintBLL : BaseBLL
    {
        /// <summary>
        /// 仓库打单：按国外快递单号找到预报，以预报所属客户生成 Airpak 打印消息
        /// </summary>
        public Beyond.Param.Common.RuesltParam GetAirpakPrintData(Beyond.Param.Common.Params param)
        {
            // Only the segment before the first '^' is used; Split always returns at least one
            // element, so a value with no '^' is used whole.
            string code = param.StrIn.Split('^')[0];
            // Trashed or deleted forecasts are ignored, so their codes give the "no order" result
            // instead of an exception.
            TR_TransportFromMst mst = base.Get<TR_TransportFromMst>(p => p.OSDeliveryCode == code && p.DeleteUser == 0 && p.StatusFlag != (int)TransportFromMstStatus.Trash);
            if (mst == null)
            {
                return new Beyond.Param.Common.RuesltParam { BoolOut = false, ErrMsg = "没有需要操作的订单" };
            }
            // The forecast's creator is passed as the user, so the permission checks below run
            // against the owner.
            return new Beyond.Param.Common.RuesltParam { BoolOut = true, StrOut = PrintDataSelf((int)mst.CreateUser, mst.TransportFormMstID.Value) };
        }

        public string PrintDataSelf(int userId, long transportFormMstId)
        {
            Mem_UserMst userInfo=base.Get<Mem_UserMst>(userId);

            if (userInfo==null)
            {
                throw new Exception("根据用户Id没有查找到用户信息，请检查");
            }

            WhereClip<TR_TransportFromMst> whereCLip = new WhereClip<TR_TransportFromMst>();
            whereCLip.And(p => p.TransportFormMstID == transportFormMstId);
            ColumnsClip<TR_TransportFromMst> columnsClip = new ColumnsClip<TR_TransportFromMst>();
            columnsClip.Property(p => p.CreateUser);
            columnsClip.Property(p => p.TransportOrderID);
            columnsClip.Property(p => p.OSDeliveryCode);

            // Only CreateUser, TransportOrderID and OSDeliveryCode are loaded, and those are all
            // the later steps read from this entity.
            TR_TransportFromMst entityMst = base.Get(whereCLip, columnsClip: columnsClip);
            if (entityMst==null)
            {
                throw new Exception(string.Format("没有找到设定Id的转运单,TransportFormMstId:{0}",transportFormMstId));
            }

            // For order right 1 the creator must be the linked relation member. For right 2 it may
            // be that member or the user. For any other value it must be the user. For example,
            // with right 2, user 5, member 9 and creator 7, access is refused.
            if (userInfo.ChildUserOrderRight==1&&userInfo.ChildUserLogisticsRelationMemberID!=(int)entityMst.CreateUser)
            {
                throw new Exception("该客户没有此转运单权限！");
            }

            if (userInfo.ChildUserOrderRight == 2 && userInfo.ChildUserLogisticsRelationMemberID != (int)entityMst.CreateUser && userInfo.UserID!=(int)entityMst.CreateUser)
            {
                throw new Exception("该客户没有此转运单权限！");
            }

            if (userInfo.ChildUserOrderRight != 1 && userInfo.ChildUserOrderRight != 2 && userInfo.UserID != (int)entityMst.CreateUser)
            {
                throw new Exception("该客户没有此转运单权限！");
            }

            // A forecast with no items throws, so no message is stored for it.
            List<TR_TransportFromItem> products = base.GetList<TR_TransportFromItem>(where:new WhereClip<TR_TransportFromItem>(p => p.TransportFormMstID == transportFormMstId));

            if (products == null || products.Count == 0)
            {
                throw new Exception(string.Format("没有找到此转运单下面的商品,TransportFormMstId:{0}", transportFormMstId));
            }

            TR_UserAirpakInterfaceMessage entityAirpakPrint = new TR_UserAirpakInterfaceMessage();
            Int64[] ids = new Int64[] { transportFormMstId };
            Int64[] transportFromItemMstIds = products.Select(p => p.TransportFormItemID.Value).ToArray();
            // Items with catalog ID 0 are left out here, so the IN query covers only real catalog
            // IDs.
            int[] itemIds = products.Select(p => p.ProductCatalogID.Value).Where((int a) => a != 0).ToArray();
            TR_TransportOrderMst OrderMst = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(p => p.TransportOrderID == (int?)entityMst.TransportOrderID));
            List<Tst_Catalog> catAllList = base.GetList<Tst_Catalog>(where: new WhereClip<Tst_Catalog>(a => itemIds.Contains(a.CatalogID.Value)));
            // Catalog rows with ID 0 are loaded separately and used for items that have no catalog
            // ID.
            List<Tst_Catalog> catNullList = base.GetList<Tst_Catalog>(where: new WhereClip<Tst_Catalog>(a => a.CatalogID==0));
                                                         
            for (int i = 0; i < products.Count; i++)
            {
                Tst_Catalog cat = null;
                if (itemIds.Contains(products[i].ProductCatalogID.Value))

                  cat = catAllList.Where(p => p.CatalogID==products[i].ProductCatalogID).FirstOrDefault();

                else
                    cat = catNullList.Where(p => p.CatalogID == products[i].ProductCatalogID).FirstOrDefault();

                // The English name is set on the loaded items only, and stays null when no catalog
                // row matches.
                products[i].ProductEName = cat == null ? null : cat.EnglishName;
            }

            entityAirpakPrint.TrackingNo = "";
            entityAirpakPrint.OrderCode = "";
            entityAirpakPrint.Status = 1;
            entityAirpakPrint.CmdType = (int)EnumCmdType.WAYBILL;
            entityAirpakPrint.CreateTime = DateTime.Now;
            // IDs in the Parameter string are joined with "_". For example, items 11 and 12 give
            // transportFromItemMstIds=11_12, and ids always holds just the one forecast ID.
            entityAirpakPrint.Parameter = string.Format("ReportType=1&Date={0:yyyy-MM-dd HH:mm:ss}&TrackingNo={1}&OrderCode={2}&ids={3}&transportFromItemMstIds={4}", DateTime.Now, entityMst.OSDeliveryCode, OrderMst.TransportOrderCode, string.Join("_", ids), string.Join("_", transportFromItemMstIds));
            entityAirpakPrint.AdapterCode = "1";
            entityAirpakPrint.ApiUrl = "";
            entityAirpakPrint.OrderId = entityMst.TransportOrderID.Value;
            entityAirpakPrint.UserId = (int)entityMst.CreateUser;
            base.Add(entityAirpakPrint);
            return entityAirpakPrint.TrackingNo;
        }
    }
}
