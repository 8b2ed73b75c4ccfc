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
        /// <summary>
        /// Returns null for a null, zero or negative ID without querying the database.
        /// </summary>
        public Tr_PackageStoreageManager GetEntity(int? ID)
        {
            if (ID > 0)
                return base.Get<Tr_PackageStoreageManager>(new WhereClip<Tr_PackageStoreageManager>(a => a.Id == ID));
            return null;
        }

        /// <summary>
        /// Shelves the package with the given delivery code at a location, and fails early with an
        /// error message when the package cannot be found.
        /// </summary>
        public ApiOutParam ProPackageStoreage(int userid, string WarehouseID, string DeliveryCode, string LocationCode)
        {
            int iWarehouseID = 0;
            ApiOutParam res = new ApiOutParam();
            res.responseSuccess = false;
            //包裹不存在
            var entity = GetTransportCode(DeliveryCode);
            if (entity == null)
            {
                res.responseErrMsg = "包裹不存在不能上架";
                return res;
            }
            // A WarehouseID that does not parse becomes 0 instead of producing an error.
            int.TryParse(WarehouseID, out iWarehouseID);
            return ProPackageStoreage(entity, userid, DeliveryCode, iWarehouseID, LocationCode);
        }




    }
}
