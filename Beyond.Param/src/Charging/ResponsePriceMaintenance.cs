/*
 * Carries the data for a freight price maintenance view. ResponsePriceMaintenance bundles a list
 * of freight price rows with lookup lists of zone schemes, kinds, modes and charge types. Each
 * PriceFreightValue row holds integer ZoneID, KindID, ModeID and TypeID values whose names and
 * types match the id members of ZoneScheme, FreightKind, FreightMode and FreightType, and each
 * lookup class pairs such an id with a display name. The constructor starts every list empty, so
 * lists can be added to and HasValue read right away, and HasValue looks at the freight rows only.
 */
using System.Collections.Generic;

namespace Beyond.Param.Charging
{
    public class ResponsePriceMaintenance
    {
        /// <summary>
        /// 页面初始化构造.
        /// </summary>
        public ResponsePriceMaintenance()
        {
            // Creating all five lists here means Add calls and HasValue work on a new instance.
            // The setters are public, though, and assigning null to a list through its setter
            // removes that guarantee.
            this.FreightList = new List<PriceFreightValue>();
            this.ZoneList = new List<ZoneScheme>();
            this.KindList = new List<FreightKind>();
            this.ModeList = new List<FreightMode>();
            this.TypeList = new List<FreightType>();
        }
        /// <summary>
        /// The list object can be swapped through the public setter, and HasValue reads whichever
        /// list is current.
        /// </summary>
        public List<PriceFreightValue> FreightList { get; set; }
        /// <summary>
        /// Nothing in this class checks that each ZoneID used in FreightList appears in this list.
        /// The same holds for KindList, ModeList and TypeList against their matching ids.
        /// </summary>
        public List<ZoneScheme> ZoneList { get; set; }
        public List<FreightKind> KindList { get; set; }
        public List<FreightMode> ModeList { get; set; }
        public List<FreightType> TypeList { get; set; }

        public bool HasValue
        {
            get
            {
                // Counts freight rows only: 3 rows give true, while 0 rows give false even when
                // ZoneList and the other lookups are filled. Count is read with no null check, so
                // this needs FreightList to be non-null.
                return this.FreightList.Count > 0;
            }
        }
    }

    /// <summary>
    /// 运费价格-返回参数
    /// </summary>
    public class PriceFreightValue
    {
        /// <summary>运费值ID</summary>
        private int _valueID { get; set; }
        /// <summary>运费价格ID</summary>
        private int _priceID { get; set; }
        /// <summary>起始范围</summary>
        private decimal _start { get; set; }
        /// <summary>终止范围 0为无限</summary>
        private decimal _end { get; set; }
        /// <summary>类型ID</summary>
        private int _typeID { get; set; }
        /// <summary>单位</summary>
        private decimal _unite { get; set; }
        /// <summary>运价</summary>
        private decimal _priceValue { get; set; }
        /// <summary>区域类型</summary>
        private int _zoneID { get; set; }
        /// <summary>散航种类</summary>
        private int _kindID { get; set; }
        /// <summary>航运方式类型</summary>
        private int _modeID { get; set; }
        /// <summary>备注</summary>
        private string _remark { get; set; }

        /// <summary>
        /// 运费值ID
        /// </summary>
        public int ValueID
        {
            get { return _valueID; }
            set { _valueID = value; }
        }
        /// <summary>
        /// 价格ID
        /// </summary>
        public int PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }

        /// <summary>起始范围</summary>
        public decimal Start
        {
            // Start and End are stored as given, with no check that Start is below End. The rule
            // for an End of 0 noted on End is not applied anywhere in this class.
            get { return _start; }
            set { _start = value; }
        }

        /// <summary>终止范围 0为无限</summary>
        public decimal End
        {
            get { return _end; }
            set { _end = value; }
        }

        /// <summary>类型ID</summary>
        public int TypeID
        {
            get { return _typeID; }
            set { _typeID = value; }
        }

        /// <summary>单位</summary>
        public decimal Unite
        {
            // A decimal stored as given. This class does not combine it with Start, End or
            // PriceValue.
            get { return _unite; }
            set { _unite = value; }
        }

        /// <summary>运价</summary>
        public decimal PriceValue
        {
            get { return _priceValue; }
            set { _priceValue = value; }
        }
        /// <summary>区域类型</summary>
        public int ZoneID
        {
            // Compared with ZoneScheme.ZoneID, this has the same name and type. The class does not
            // hold the zone name, which lives in the ZoneScheme rows of
            // ResponsePriceMaintenance.ZoneList.
            get { return _zoneID; }
            set { _zoneID = value; }
        }

        /// <summary>散航种类</summary>
        public int KindID
        {
            get { return _kindID; }
            set { _kindID = value; }
        }

        /// <summary>航运方式类型</summary>
        public int ModeID
        {
            get { return _modeID; }
            set { _modeID = value; }
        }

        /// <summary>备注</summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }

    /// <summary>
    /// 区域类型方案
    /// </summary>
    public class ZoneScheme
    {
        /// <summary>区域类型方案ID</summary>
        private int _zoneID { get; set; }
        /// <summary>区域类型方案名称</summary>
        private string _zoneName { get; set; }

        /// <summary>
        /// Id paired with ZoneName. PriceFreightValue.ZoneID has the same name and type.
        /// </summary>
        public int ZoneID
        {
            get { return _zoneID; }
            set { _zoneID = value; }
        }

        public string ZoneName
        {
            get { return _zoneName; }
            set { _zoneName = value; }
        }
    }

    /// <summary>
    /// 散航种类
    /// </summary>
    public class FreightKind
    {
        /// <summary>散航种类ID</summary>
        private int _kindID { get; set; }

        /// <summary>散航种类名称</summary>
        private string _kindName { get; set; }

        /// <summary>
        /// Id paired with KindName. PriceFreightValue.KindID has the same name and type.
        /// </summary>
        public int KindID
        {
            get { return _kindID; }
            set { _kindID = value; }
        }

        public string KindName
        {
            get { return _kindName; }
            set { _kindName = value; }
        }
    }
    /// <summary>
    /// 航运方式
    /// </summary>
    public class FreightMode
    {
        /// <summary>航运方式ID</summary>
        private int _modeID { get; set; }
        /// <summary>航运方式名称</summary>
        private string _modeName { get; set; }

        /// <summary>
        /// Id paired with ModeName. PriceFreightValue.ModeID has the same name and type.
        /// </summary>
        public int ModeID
        {
            get { return _modeID; }
            set { _modeID = value; }
        }

        public string ModeName
        {
            get { return _modeName; }
            set { _modeName = value; }
        }
    }
    /// <summary>
    /// 计费类型
    /// </summary>
    public class FreightType
    {
        /// <summary>计费类型ID</summary>
        private int _typeID { get; set; }
        /// <summary>计费类型名称</summary>
        private string _typeName { get; set; }
        /// <summary>计费类型ID</summary>
        public int TypeID
        {
            // PriceFreightValue.TypeID has the same name and type. The name and id are set
            // separately, and nothing checks that they agree.
            get { return _typeID; }
            set { _typeID = value; }
        }
        /// <summary>计费类型名称</summary>
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
    }
}
