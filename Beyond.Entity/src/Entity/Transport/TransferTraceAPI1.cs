using System.Collections.Generic;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 物流跟踪API返回结果模型
    /// </summary>
    public class TransferTraceAPI
    {
        /// <summary>
        /// All fields start null (or false/0 for value types); nothing here fills or validates
        /// them, so callers must null-check before use, data in particular.
        /// </summary>
        private string _message;
        private string _condition;
        private string _status;
        private string _state;
        /// <summary>
        /// Can be null or empty when the tracking service returns no events; iterate only after
        /// checking.
        /// </summary>
        private List<TransferTraceAPIData> _data;
        /// <summary>
        /// 消息
        /// </summary>
        public string message { get { return _message; } set { _message = value; } }
        /// <summary>
        /// 状态码
        /// </summary>
        public string condition { get { return _condition; } set { _condition = value; } }
        /// <summary>
        /// 包裹状态
        /// </summary>
        public string status { get { return _status; } set { _status = value; } }
        /// <summary>
        /// 包裹状态
        /// </summary>
        public string state { get { return _state; } set { _state = value; } }
        /// <summary>
        /// 物流跟踪信息集合
        /// </summary>
        public List<TransferTraceAPIData> data { get { return _data; } set { _data = value; } }
    }

    /// <summary>
    /// 异常订单物流跟踪API返回结果模型
    /// </summary>
    public class TransferTraceAPIData
    {
        /// <summary>
        /// The lowercase property names below are bound by name during serialization, so renaming
        /// them changes the wire format.
        /// </summary>
        private string _code;
        private string _time;
        private string _context;
        /// <summary>
        /// Plain int defaults to 0, which is not one of the listed kind values, so an unset event
        /// reads as a distinct, unlabelled kind.
        /// </summary>
        private int _type;
        /// <summary>
        /// Expected values are 100, 200, 300, 301, 400 and 500 as listed below; the setter accepts
        /// any int without checking.
        /// </summary>
        private int _kind;
        private string _location;

        /// <summary>
        /// 包裹运输阶段编码
        /// </summary>
        public string code { get { return _code; } set { _code = value; } }
        /// <summary>
        /// 事件发生时间
        /// </summary>
        public string time { get { return _time; } set { _time = value; } }
        /// <summary>
        /// 物流详细内容
        /// </summary>
        public string context { get { return _context; } set { _context = value; } }
        /// <summary>
        /// 物流事件类型
        /// </summary>
        public int type { get { return _type; } set { _type = value; } }
        /// <summary>
        ///(上网=100；疑难件=200；派送=300；转运=301；签收=400；其他=500)
        /// </summary>
        public int kind { get { return _kind; } set { _kind = value; } }
        /// <summary>
        /// 地理位置
        /// </summary>
        public string location { get { return _location; } set { _location = value; } }

        /// <summary>
        /// Defaults to false, so an event that never had this set reads as not operated in-house.
        /// </summary>
        private bool _selfOperate;
        /// <summary>
        /// 是否4PX操作
        /// </summary>
        public bool selfOperate { get { return _selfOperate; } set { _selfOperate = value; } }
    }

    /// <summary>
    /// 异常订单物流跟踪API返回结果模型
    /// </summary>
    public class TransferTraceAPIData1
    {
        /// <summary>
        /// Trimmed counterpart of TransferTraceAPIData with only time, context, type and the
        /// in-house flag; it is used by TransferTraceView1.
        /// </summary>
        private string _time;
        private string _context;
        private int _type;

        /// <summary>
        /// 事件发生时间
        /// </summary>
        public string time { get { return _time; } set { _time = value; } }
        /// <summary>
        /// 物流详细内容
        /// </summary>
        public string context { get { return _context; } set { _context = value; } }
        /// <summary>
        /// 物流事件类型
        /// </summary>
        public int type { get { return _type; } set { _type = value; } }

        /// <summary>
        /// Defaults to false when the source never sets it.
        /// </summary>
        private bool _selfOperate;
        /// <summary>
        /// 是否4PX操作
        /// </summary>
        public bool selfOperate { get { return _selfOperate; } set { _selfOperate = value; } }
    }

    /// <summary>
    /// 物流跟踪API返回结果模型
    /// </summary>
    public class TransferTraceAPIDataEbay
    {
        /// <summary>
        /// Same shape as TransferTraceAPIData plus Tag, and it feeds TransferTraceView.dataEbay.
        /// </summary>
        private string _code;
        private string _time;
        private string _context;
        private int _type;
        private int _kind;
        private string _location;
        private bool _selfOperate;
        private string _Tag;

        /// <summary>
        /// 包裹运输阶段编码
        /// </summary>
        public string code { get { return _code; } set { _code = value; } }
        /// <summary>
        /// 事件发生时间
        /// </summary>
        public string time { get { return _time; } set { _time = value; } }
        /// <summary>
        /// 物流详细内容
        /// </summary>
        public string context { get { return _context; } set { _context = value; } }
        /// <summary>
        /// 物流事件类型
        /// </summary>
        public int type { get { return _type; } set { _type = value; } }
        /// <summary>
        ///(上网=100；疑难件=200；派送=300；转运=301；签收=400；其他=500)
        /// </summary>
        public int kind { get { return _kind; } set { _kind = value; } }
        /// <summary>
        /// 地理位置
        /// </summary>
        public string location { get { return _location; } set { _location = value; } }
        /// <summary>
        /// 是否4PX操作
        /// </summary>
        public bool selfOperate { get { return _selfOperate; } set { _selfOperate = value; } }

        /// <summary>
        /// Only this member is capitalised here, so a name-bound serializer emits "Tag" rather than
        /// "tag".
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
    }


    /// <summary>
    /// 爱把国物流跟踪API返回结果模型
    /// </summary>
    public class TransferTraceIBAOGUO
    {
        /// <summary>
        /// 物流单号
        /// </summary>
        public string mailNo { get; set; }

        /// <summary>
        /// 物流类型
        /// </summary>
        public string mailType { get; set; }

        /// <summary>
        /// 返回信息的语言
        /// </summary>
        public string lang { get; set; }

        /// <summary>
        /// 物流状态
        /// </summary>
        public string mstatus { get; set; }

        /// <summary>
        /// 物流简单状态
        /// </summary>
        public string mailStatus { get; set; }

        /// <summary>
        /// 追踪状态
        /// </summary>
        public string qstatus { get; set; }

        /// <summary>
        /// 物流查询状态
        /// </summary>
        public string queryStatus { get; set; }

        /// <summary>
        /// 物流在途时间
        /// </summary>
        public int waittime { get; set; }

        /// <summary>
        /// 物流步骤
        /// </summary>
        public int step { get; set; }

        /// <summary>
        /// 发货地 国家
        /// </summary>
        public string srcId { get; set; }

        /// <summary>
        /// 目的地 国家
        /// </summary>
        public string dstId { get; set; }

        /// <summary>
        /// 未找到 (data为空)
        /// </summary>
        public string srcMode { get; set; }

        /// <summary>
        /// 未找到 (data为空)
        /// </summary>
        public string dstMode { get; set; }
        
        /// <summary>
        /// 起运机场
        /// </summary>
        public string srcName { get; set; }

        /// <summary>
        /// 到达机场
        /// </summary>
        public string dstName { get; set; }

        /// <summary>
        /// 物流消耗天数
        /// </summary>
        public string mailDays { get; set; }

        /// <summary>
        /// 物流最后事件
        /// </summary>
        public TransferTraceIBAOGUODATA lastEvent { get; set; }

        /// <summary>
        /// 发货地事件集合
        /// </summary>
        public List<TransferTraceIBAOGUODATA> srcEvent { get; set; }

        /// <summary>
        /// 收件地事件集合
        /// </summary>
        public List<TransferTraceIBAOGUODATA> dstEvent { get; set; }

        /// <summary>
        /// 发出网点页面链接
        /// </summary>
        public string srcLink { get; set; }

        /// <summary>
        /// 目的网点页面链接
        /// </summary>
        public string dstLink { get; set; }
    }

    /// <summary>
    /// 物流跟踪API返回结果模型-简化版
    /// </summary>
    public class TransferTraceIBAOGUODATA
    {
        /// <summary>
        /// 物流追踪日期
        /// </summary>
        public string datetime { get; set; }

        /// <summary>
        /// 物流追踪内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 物流地点
        /// </summary>
        public string location { get; set; }
    }

    /// <summary>
    /// 物流跟踪-前端视图
    /// </summary>
    public class TransferTraceView
    {
        /// <summary>
        /// Holds the standard event list; dataEbay below is a separate list, and either one may be
        /// null independently of the other.
        /// </summary>
        private List<TransferTraceAPIData> _data;
        /// <summary>
        /// 物流跟踪信息集合
        /// </summary>
        public List<TransferTraceAPIData> data { get { return _data; } set { _data = value; } }

        /// <summary>
        /// Tracking code shown with the events; nothing here ties it to any field of data.
        /// </summary>
        private string _code;
        /// <summary>
        /// 包裹跟单码
        /// </summary>
        public string code { get { return _code; } set { _code = value; } }

        private string _address;
        /// <summary>
        /// 手机收件地址
        /// </summary>
        public string address { get { return _address; } set { _address = value; } }

        /// <summary>
        /// EBay物流跟踪
        /// </summary>
        private string _logisticsCompany;
        /// <summary>
        /// EBay物流跟踪
        /// </summary>
        public string logisticsCompany
        {
            get { return _logisticsCompany; }
            set { _logisticsCompany = value; }
        }
        /// <summary>
        /// Stays null unless a caller assigns it; it has no documented summary beyond the field
        /// type.
        /// </summary>
        private List<TransferTraceAPIDataEbay> _dataEbay;
        public List<TransferTraceAPIDataEbay> dataEbay { get { return _dataEbay; } set { _dataEbay = value; } }

    }

    /// <summary>
    /// 物流跟踪-前端视图2
    /// </summary>
    public class TransferTraceView1
    {
        /// <summary>
        /// The events here are the trimmed TransferTraceAPIData1 shape and carry no code, kind or
        /// location.
        /// </summary>
        private List<TransferTraceAPIData1> _data;
        /// <summary>
        /// 物流跟踪信息集合
        /// </summary>
        public List<TransferTraceAPIData1> data { get { return _data; } set { _data = value; } }

        private string _code;
        /// <summary>
        /// 包裹跟单码
        /// </summary>
        public string code { get { return _code; } set { _code = value; } }

        private string _address;
        /// <summary>
        /// 手机收件地址
        /// </summary>
        public string address { get { return _address; } set { _address = value; } }

        /// <summary>
        /// EBay物流跟踪
        /// </summary>
        private string _logisticsCompany;
        /// <summary>
        /// EBay物流跟踪
        /// </summary>
        public string logisticsCompany
        {
            get { return _logisticsCompany; }
            set { _logisticsCompany = value; }
        }
        
    }
}
