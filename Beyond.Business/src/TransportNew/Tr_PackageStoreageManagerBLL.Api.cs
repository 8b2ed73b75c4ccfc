/*
 * Handles temporary shelving of packages. A delivery code is resolved to a TR_TransportFromMst
 * record by either its overseas delivery code or its transport order code. Shelving then either
 * moves the existing Tr_PackageStoreageManager row to a new location or creates a new row, and
 * unshelving stamps the row with a take-off time. A package counts as on the shelf when its row
 * has no PutoffShelvesDate and DeleteUser 0. Rows are keyed by order number, which falls back to
 * the raw delivery code when no package is found.
 */
using System.Web;
using System.Web.UI;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Api;
using System.Linq.Expressions;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Carries the package fields that GetTransportCode copies from TR_TransportFromMst into a new
    /// shelf record.
    /// </summary>
    public class PackageStoreageParm
    {
        public string OrderNo { get; set; }
        public string TransportOrderCode { get; set; }
        public long? TransportFromMstId { get; set; }
        public long? TransportOrderId { get; set; }
        public int? ProductChannelId { get; set; }
        public string ChannelCode { get; set; }
        public string UserCode { get; set; }
        public int? WarehouseID { get; set; }
    }

    partial class Tr_PackageStoreageManagerBLL : BaseBLL
    {
        public Tr_PackageStoreageManager GetEntity(int? ID)
        {
            // A null ID makes the lifted comparison false, so null, 0 and negative ids all return
            // null without a query.
            if (ID > 0)
                return base.Get<Tr_PackageStoreageManager>(new WhereClip<Tr_PackageStoreageManager>(a => a.Id == ID));
            return null;
        }

        public ApiOutParam ProPackageStoreage(int userid, string WarehouseID, string DeliveryCode, string LocationCode)
        {
            int iWarehouseID = 0;
            ApiOutParam res = new ApiOutParam();
            res.responseSuccess = false;
            //包裹不存在
            var entity = GetTransportCode(DeliveryCode);
            // This overload refuses unknown packages, so the main overload's path for a null
            // entity is reached only when a caller passes null to it directly.
            if (entity == null)
            {
                res.responseErrMsg = "包裹不存在不能上架";
                return res;
            }
            // A warehouse id that fails to parse, such as an empty string, becomes 0 instead of
            // raising an error.
            int.TryParse(WarehouseID, out iWarehouseID);
            return ProPackageStoreage(entity, userid, DeliveryCode, iWarehouseID, LocationCode);
        }

        /// <summary>
        /// 根据国外快递单号或转运单号取得包裹信息,不存在返回null
        /// </summary>
        public PackageStoreageParm GetTransportCode(string DeliveryCode)
        {
            if (string.IsNullOrEmpty(DeliveryCode)) return null;
            // The same code is tried as both OSDeliveryCode and TransportOrderCode, so either code
            // finds the package.
            var fromMst = base.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == DeliveryCode || a.TransportOrderCode == DeliveryCode);
            if (fromMst == null) return null;
            return new PackageStoreageParm
            {
                OrderNo = fromMst.OSDeliveryCode,
                TransportOrderCode = fromMst.TransportOrderCode,
                TransportFromMstId = fromMst.TransportFormMstID,
                TransportOrderId = fromMst.TransportOrderID,
                ProductChannelId = fromMst.ProductChannelID,
                ChannelCode = fromMst.ChannelCode,
                UserCode = fromMst.UserCode,
                WarehouseID = fromMst.WarehouseID
            };
        }

        /// <summary>
        /// 暂存上架：包裹已在架上时改为新库位,否则新增一条上架记录;包裹信息为空(异常上架)时只记单号
        /// </summary>
        public ApiOutParam ProPackageStoreage(PackageStoreageParm entity, int userid, string DeliveryCode, int WarehouseID, string LocationCode)
        {
            ApiOutParam res = new ApiOutParam();
            res.responseSuccess = false;
            if (string.IsNullOrEmpty(DeliveryCode) || string.IsNullOrEmpty(LocationCode))
            {
                res.responseErrMsg = "单号和库位不能为空";
                return res;
            }
            // The package's OrderNo is the shelf key. Without a package or an OrderNo, the scanned
            // code itself is used: an unmatched code ABC is stored as OrderNo ABC.
            string orderNo = entity == null || string.IsNullOrEmpty(entity.OrderNo) ? DeliveryCode : entity.OrderNo;
            var current = base.Get<Tr_PackageStoreageManager>(a => a.OrderNo == orderNo && a.PutoffShelvesDate == null && a.DeleteUser == 0);
            if (current != null)
            {
                // The update model carries only the location, the warehouse, and the put-on time
                // and user, so an on-shelf package is moved rather than given a second open row.
                Tr_PackageStoreageManager model = new Tr_PackageStoreageManager();
                model.StoreageLocation = LocationCode;
                model.WarehouseId = WarehouseID;
                model.PutonShelvesDate = System.DateTime.Now;
                model.PutonShelvesUser = userid;
                res.responseSuccess = base.Edit(model, a => a.Id == current.Id) > 0;
            }
            else
            {
                Tr_PackageStoreageManager model = new Tr_PackageStoreageManager();
                model.OrderNo = orderNo;
                model.WarehouseId = WarehouseID;
                model.StoreageLocation = LocationCode;
                if (entity != null)
                {
                    model.TransportFromMstId = entity.TransportFromMstId;
                    model.TransportOrderId = entity.TransportOrderId;
                    model.ProductChannelId = entity.ProductChannelId;
                    model.ChannelCode = entity.ChannelCode;
                    model.UserCode = entity.UserCode;
                }
                model.PutonShelvesDate = System.DateTime.Now;
                model.PutonShelvesUser = userid;
                model.CreateTime = System.DateTime.Now;
                model.CreateUser = userid;
                model.DeleteUser = 0;
                res.responseSuccess = base.Add(model) > 0;
            }
            // On both paths the caller gets back the order number and the new location, and a
            // failed write sets the retry message.
            res.responseCode = orderNo;
            res.responseMessage = LocationCode;
            if (!res.responseSuccess) res.responseErrMsg = "上架失败，请重试！";
            return res;
        }

        /// <summary>
        /// 暂存下架：包裹在架上的记录记下架时间和下架人
        /// </summary>
        public ApiOutParam PutoffProPackage(int userid, string DeliveryCode)
        {
            ApiOutParam res = new ApiOutParam();
            res.responseSuccess = false;
            var entity = GetTransportCode(DeliveryCode);
            string orderNo = entity == null || string.IsNullOrEmpty(entity.OrderNo) ? DeliveryCode : entity.OrderNo;
            // An empty DeliveryCode with no package leaves orderNo empty, so no query runs and the
            // package is reported as not shelved.
            var current = string.IsNullOrEmpty(orderNo) ? null : base.Get<Tr_PackageStoreageManager>(a => a.OrderNo == orderNo && a.PutoffShelvesDate == null && a.DeleteUser == 0);
            if (current == null)
            {
                res.responseErrMsg = "包裹未上架!";
                return res;
            }
            Tr_PackageStoreageManager model = new Tr_PackageStoreageManager();
            model.PutoffShelvesDate = System.DateTime.Now;
            model.PutoffShelvesUser = userid;
            // Only the take-off date and user are written. The row stays in place but drops out of
            // the on-shelf lookups because PutoffShelvesDate is now set.
            res.responseSuccess = base.Edit(model, a => a.Id == current.Id) > 0;
            res.responseCode = orderNo;
            // The location returned is the one read before the update, which is where the package
            // was taken from.
            res.responseMessage = current.StoreageLocation;
            if (!res.responseSuccess) res.responseErrMsg = "下架失败，请重试！";
            return res;
        }
    }
}
