/*
 * Mutable parameter holder for weights, delivery code and name, transfer master and detail
 * identifiers, warehouse, operator, district and two flags. Each property reads and writes its own
 * private field with no validation, so callers set only the values they need and read them back
 * unchanged. Numeric fields start at 0 and strings at null, so an unset value cannot be told apart
 * from an explicit 0; TotalWeight is the one exception.
 */
namespace Beyond.TaoBao.Param
{
    public class TransportFromOutWHParam
    {
        #region TransportFromOutWHParam

        /// <summary>
        /// Non-nullable, so an unset gross weight reads as 0 rather than as missing, unlike the
        /// nullable TotalWeight below.
        /// </summary>
        private decimal _GrossWeight = 0;

        public decimal GrossWeight
        {
            get { return _GrossWeight; }
            set { _GrossWeight = value; }
        }

        private string _DeliveryCode;

        public string DeliveryCode
        {
            get { return _DeliveryCode; }
            set { _DeliveryCode = value; }
        }

        private string _DeliveryName;

        public string DeliveryName
        {
            get { return _DeliveryName; }
            set { _DeliveryName = value; }
        }


        /// <summary>
        /// The master and detail transfer ids are separate ints that both default to 0, and nothing
        /// here ties a detail id to its master.
        /// </summary>
        private int _LogisticsTransferMstID = 0;

        public int LogisticsTransferMstID
        {

            get { return _LogisticsTransferMstID; }

            set { _LogisticsTransferMstID = value; }

        }

        private string _LogisticsTransferMstCode;

        public string LogisticsTransferMstCode
        {
            get { return _LogisticsTransferMstCode; }
            set { _LogisticsTransferMstCode = value; }
        }

        private int _LogisticsTransferDtlID = 0;

        public int LogisticsTransferDtlID
        {
            get { return _LogisticsTransferDtlID; }
            set { _LogisticsTransferDtlID = value; }
        }

        private int _WarehouseId = 0;
        public int WarehouseId
        {
            get { return _WarehouseId; }
            set { _WarehouseId = value; }
        }

        private string _Remarks;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        /// <summary>
        /// The operator identifier is held both as a string and as an int (OPUserID), and the two
        /// setters are independent, so nothing keeps them in sync.
        /// </summary>
        private string _StrOPUserID;
        public string StrOPUserID
        {
            get { return _StrOPUserID; }
            set { _StrOPUserID = value; }
        }

        private int _OPUserID = 0;

        public int OPUserID
        {
            get { return _OPUserID; }
            set { _OPUserID = value; }
        }

        /// <summary>
        /// Nullable, so null means no total weight was given and callers can tell "not set" apart
        /// from 0.
        /// </summary>
        private decimal? _TotalWeight = null;

        public decimal? TotalWeight
        {
            get { return _TotalWeight; }
            set { _TotalWeight = value; }
        }

        private string _District;

        public string District
        {
            get { return _District; }
            set { _District = value; }
        }


        private bool _IsCheckDistict = false;

        public bool IsCheckDistict
        {
            get { return _IsCheckDistict; }
            set { _IsCheckDistict = value; }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private bool _IsImport = false;

        /// <summary>
        /// 导入
        /// </summary>
        public bool IsImport
        {
            get { return _IsImport; }
            set { _IsImport = value; }
        }

        #endregion TransportFromOutWHParam
    }
}
