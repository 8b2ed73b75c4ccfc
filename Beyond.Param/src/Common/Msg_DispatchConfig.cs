/*
 * A serializable, property-only record for one scheduled push task: its target, call style, batch
 * and failure limits, timing and on/off state. It has no logic; each setter stores what it is
 * given and each getter returns it unchanged. Every backing field is nullable, so a new instance
 * holds null throughout and readers must tell "not set" apart from a real value. It carries a
 * PushType string documented with the same value list as the one on Msg_DispatchData.
 */
using System;
namespace Beyond.Param.Common
{
	/// <summary>
	/// Msg_DispatchConfig:消息调度配置表
        /// 任务主体
	/// </summary>
	[Serializable]
	public class Msg_DispatchConfig
    {
        /// <summary>
        /// No field initializers exist, so after this constructor every property reads null until a
        /// caller or a deserializer assigns it.
        /// </summary>
        public Msg_DispatchConfig()
		{}
        #region Model
        /// <summary>
        /// Each backing field maps one-to-one to the property of the same name; no defaults are
        /// applied here, so SendTimes, for example, stays null rather than taking the value shown
        /// in its summary.
        /// </summary>
        private int? _id;
        private string _name;
        /// <summary>
        /// PushMethod, PushType and Method hold numeric codes as strings, so comparisons must use
        /// the string form such as "1", and values like " 1" or "01" will not match it.
        /// </summary>
        private string _pushmethod;
        private string _pushtype;
        private string _pushurl;
        private string _method;
        /// <summary>
        /// SingleHandleCount and HandleMaxCount accept any int, including zero or negative values;
        /// no range is checked here.
        /// </summary>
        private int? _singlehandlecount;
        private int? _sendtimes;
        private string _parameterinfo;
        private int? _handlemaxcount;
        private DateTime? _createtime;
        private int? _createuser;
        private int? _statusflag;
        /// <summary>
        /// Interval is stored as given, so zero, negative or null values reach whatever schedules
        /// from it unchanged.
        /// </summary>
        private int? _interval;
        private int? _executetype;
        /// <summary>
        /// A bool? has three states, so code reading IsAsyncRun needs an explicit default for null,
        /// such as IsAsyncRun ?? false.
        /// </summary>
        private bool? _isasyncrun;
        private DateTime? _updatetime;
        /// <summary>
        /// The DateTime? fields keep whatever DateTime.Kind they were assigned; no conversion to
        /// local or UTC time happens here.
        /// </summary>
        private DateTime? _starttime;
        /// <summary>
        /// 主键自增ID
        /// </summary>
        public int? Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 推送配置名称
        /// </summary>
        public string Name
        {
            set{ _name=value;}
            get{return _name;}
        }
        /// <summary>
        /// 推送方式：1-http，2-SDK，3-DLL，4-DAO，5-Service
        /// </summary>
        public string PushMethod
        {
            set{ _pushmethod=value;}
            get{return _pushmethod;}
        }
        /// <summary>
        /// 推送类型：1-订单入库，2-订单取消，3-物流路由
        /// </summary>
        public string PushType
        {
            set{ _pushtype=value;}
            get{return _pushtype;}
        }
        /// <summary>
        /// 推送的URL
        /// </summary>
        public string PushUrl
        {
            set{ _pushurl=value;}
            get{return _pushurl;}
        }
        /// <summary>
        /// http调用时所用提交方式：1-POST，2-GET，3-PUT，4-DELETE
        /// </summary>
        public string Method
        {
            set{ _method=value;}
            get{return _method;}
        }
        /// <summary>
        /// 单次推送记录数：1
        /// </summary>
        public int? SingleHandleCount
        {
            set{ _singlehandlecount=value;}
            get{return _singlehandlecount;}
        }
        /// <summary>
        /// 允许连续失败次数：1
        /// </summary>
        public int? SendTimes
        {
            set{ _sendtimes=value;}
            get{return _sendtimes;}
        }
        /// <summary>
        /// 方法参数列表：XXXYYYZZZ
        /// </summary>
        public string ParameterInfo
        {
            set{ _parameterinfo=value;}
            get{return _parameterinfo;}
        }
        /// <summary>
        /// 最大处理数目
        /// </summary>
        public int? HandleMaxCount
        {
            set{ _handlemaxcount=value;}
            get{return _handlemaxcount;}
        }
        /// <summary>
        /// 创建时间：getdate()
        /// </summary>
        public DateTime? CreateTime
        {
            set{ _createtime=value;}
            get{return _createtime;}
        }
        /// <summary>
        /// 创建人ID：0
        /// </summary>
        public int? CreateUser
        {
            set{ _createuser=value;}
            get{return _createuser;}
        }
        /// <summary>
        /// 状态：0-启用，1-禁用
        /// </summary>
        public int? StatusFlag
        {
            set{ _statusflag=value;}
            get{return _statusflag;}
        }
        /// <summary>
        /// 分钟
        /// </summary>
        public int? Interval
        {
            set{ _interval=value;}
            get{return _interval;}
        }
        public int? ExecuteType
        {
            set{ _executetype=value;}
            get{return _executetype;}
        }
        /// <summary>
        /// 是否开启异步执行
        /// </summary>
        public bool? IsAsyncRun
        {
            set{ _isasyncrun=value;}
            get{return _isasyncrun;}
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime
        {
            set{ _updatetime=value;}
            get{return _updatetime;}
        }
        /// <summary>
        /// 启动时间
        /// </summary>
        public DateTime? StartTime
        {
            set{ _starttime=value;}
            get{return _starttime;}
        }
        #endregion Model

	}
}
