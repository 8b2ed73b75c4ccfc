/*
 * Carries one shipment record for data synchronisation as plain get/set properties over private
 * fields. It holds identifiers, the weight and its unit, warehouse and site codes, the delivery
 * company, logistic and package numbers, and the operating user. It has no table mapping, no
 * change notification and no validation, so whatever the caller assigns is kept as given.
 */
namespace Beyond.Entity.DataSync
{
    public  class DataSyncDTO
    {
        /// <summary>
        /// TransportFormMstID is a non-nullable long, so it reads 0 until a caller assigns the
        /// generated number.
        /// </summary>
        private long _TransportFormMstID;
        /// <summary>
        /// ClaimID is a non-nullable int and also reads 0 when unset, so a 0 cannot be told apart
        /// from a missing value.
        /// </summary>
        private int _ClaimID;
        private string _OSDeliveryCode;
        private string _OrderCode;
        /// <summary>
        /// Weight and WeightUnit are stored separately and nothing here converts between units, so
        /// a Weight of 1.5 is kept exactly as set whatever the WeightUnit.
        /// </summary>
        private decimal _Weight;
        private int _WeightUnit;
        private string _UserCode;
        private string _WarehouseRemark;
        private string _DeliveryCompany;
        private string _DeliveryCode;
        private string _LogisticCode;
        private string _PackageCode;
        private string _SiteCode;
        private string _WarehouseCode;
        /// <summary>
        /// This field backs operateUser, the one property whose name starts in lower case.
        /// </summary>
        private string _operateUser;
        /// <summary>
        /// 本订单号（需生成）
        /// </summary>
        public long TransportFormMstID { get => _TransportFormMstID; set => _TransportFormMstID = value; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClaimID { get => _ClaimID; set => _ClaimID = value; }
        /// <summary>
        /// 进口系统单号
        /// </summary>
        public string OSDeliveryCode { get => _OSDeliveryCode; set => _OSDeliveryCode = value; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string OrderCode { get => _OrderCode; set => _OrderCode = value; }
        /// <summary>
        /// 称重数据
        /// </summary>
        public decimal Weight { get => _Weight; set => _Weight = value; }
        /// <summary>
        /// 称重单位:克为单位
        /// </summary>
        public int WeightUnit { get => _WeightUnit; set => _WeightUnit = value; }
        /// <summary>
        /// 称重人:固定数据
        /// </summary>
        public string UserCode { get => _UserCode; set => _UserCode = value; }
        /// <summary>
        /// 库房说明
        /// </summary>
        public string WarehouseRemark { get => _WarehouseRemark; set => _WarehouseRemark = value; }
        /// <summary>
        /// 快递公司名称
        /// </summary>
        public string DeliveryCompany { get => _DeliveryCompany; set => _DeliveryCompany = value; }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string DeliveryCode { get => _DeliveryCode; set => _DeliveryCode = value; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string LogisticCode { get => _LogisticCode; set => _LogisticCode = value; }
        /// <summary>
        /// 包裹单号
        /// </summary>
        public string PackageCode { get => _PackageCode; set => _PackageCode = value; }
        /// <summary>
        /// 站点
        /// </summary>
        public string SiteCode { get => _SiteCode; set => _SiteCode = value; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseCode { get => _WarehouseCode; set => _WarehouseCode = value; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string operateUser { get => _operateUser; set => _operateUser = value; }
    }
}
