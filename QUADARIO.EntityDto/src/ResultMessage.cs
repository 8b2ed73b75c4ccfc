/*
 * Defines a plain batch-pay request record and a result envelope for returning status, code,
 * message and data. ResultMessage<T> starts as Error unless a constructor sets another status. The
 * non-generic ResultMessage stores Data as object, and ToResultMessage copies status, message and
 * code into a typed envelope, casting the data on the way.
 */
using System;
using System.ComponentModel;
using System.Web.Script.Serialization;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 转运单 批量支付 根据usercode 查询返回值实体
    /// </summary>
    [Description("转运单 批量支付 根据userCode 查询返回值实体")]
    public class OrderMstBatchPayRequest
    {
        public long TransportFormMstID { get; set; }
        public long TransportOrderID { get; set; }
        public string TransportOrderCode { get; set; }
        public string UserCode { get; set; }
        public int CreateUser { get; set; }
        public string OrderPayCode { get; set; }
        public Guid? OrderPayGUID { get; set; }
        public decimal? OrderAmount { get; set; }

    }


    /// <summary>
    /// 返回类
    /// </summary>
    [Serializable]
    public class ResultMessage<T>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage()
        {
            // An envelope that nobody fills in reads as a failure.
            Status = ResultType.Error;
        }

        /// <summary>
        /// 错误码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public ResultType Status { get; set; }

        /// <summary>
        /// 操作结果信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 数据对象。
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage(int t, string msg)
            : this()
        {
            // Any int is accepted; a value that matches no ResultType member is stored as it is.
            Status = (ResultType)t;
            Message = msg;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage(ResultType type, string msg)
            : this()
        {
            Status = type;
            Message = msg;
        }
    }


    /// <summary>
    /// 返回类
    /// </summary>
    [Serializable]
    public class ResultMessage : ResultMessage<object>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage()
        {
            // The base parameterless constructor runs implicitly before each of these bodies, so
            // these constructors set Status a second time.
            Status = ResultType.Error;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage(int t, string msg)
        {
            Status = (ResultType)t;
            Message = msg;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ResultMessage(ResultType type, string msg)
        {
            Status = type;
            Message = msg;
        }

        public ResultMessage<T> ToResultMessage<T>()
        {
            // Null Data becomes default(T); otherwise Data is cast directly. A boxed int 5 gives 5
            // for T = int, but throws InvalidCastException for T = long.
            var msg1 = new ResultMessage<T>(Status, Message) { Data = Data == null ? default(T) : (T)Data, Code = Code };

            return msg1;
        }

    }
}
