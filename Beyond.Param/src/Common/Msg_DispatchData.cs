/*
 * A serializable record for one queued push message: its identifying GUID, type, key, payload,
 * status, attempt count and timestamps. Like Msg_DispatchConfig, it is plain nullable get/set
 * storage with no checks, so every value starts as null.
 */
using System;
namespace Beyond.Param.Common
{
	/// <summary>
	/// Msg_DispatchData:消息调度数据存储表
        /// 推送记录
	/// </summary>
	[Serializable]
	public class Msg_DispatchData
    {
        /// <summary>
        /// There are no initializers, so StatusFlag and SendTimes start as null, not zero.
        /// </summary>
        public Msg_DispatchData()
		{}
        #region Model
        private int? _id;
        private string _pushguid;
        private string _pushtype;
        /// <summary>
        /// KeyData and ParamsData are opaque strings; no format or length is enforced here.
        /// </summary>
        private string _keydata;
        private string _paramsdata;
        private int? _statusflag;
        /// <summary>
        /// Because SendTimes is int?, lifted arithmetic keeps null as null: SendTimes++ on a fresh
        /// instance still reads null, so initialise it to 0 before counting attempts.
        /// </summary>
        private int? _sendtimes;
        /// <summary>
        /// PlanSendTime and LastSendTime may each be null independently; nothing here orders them.
        /// </summary>
        private DateTime? _plansendtime;
        private DateTime? _lastsendtime;
        private DateTime? _createtime;
        /// <summary>
        /// 主键自增ID
        /// </summary>
        public int? Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 唯一标识GUID
        /// </summary>
        public string PushGuid
        {
            set{ _pushguid=value;}
            get{return _pushguid;}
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
        /// 主键
        /// </summary>
        public string KeyData
        {
            set{ _keydata=value;}
            get{return _keydata;}
        }
        /// <summary>
        /// 推送数据
        /// </summary>
        public string ParamsData
        {
            set{ _paramsdata=value;}
            get{return _paramsdata;}
        }
        /// <summary>
        /// 状态：0-初始化，1-账号存在，2-消息已推送
        /// </summary>
        public int? StatusFlag
        {
            set{ _statusflag=value;}
            get{return _statusflag;}
        }
        /// <summary>
        /// 消息发送的次数：0
        /// </summary>
        public int? SendTimes
        {
            set{ _sendtimes=value;}
            get{return _sendtimes;}
        }
        /// <summary>
        /// 计划发送时间
        /// </summary>
        public DateTime? PlanSendTime
        {
            set{ _plansendtime=value;}
            get{return _plansendtime;}
        }
        /// <summary>
        /// 最近发送时间
        /// </summary>
        public DateTime? LastSendTime
        {
            set{ _lastsendtime=value;}
            get{return _lastsendtime;}
        }
        /// <summary>
        /// 创建时间：getdate()
        /// </summary>
        public DateTime? CreateTime
        {
            set{ _createtime=value;}
            get{return _createtime;}
        }
        #endregion Model

	}
}
