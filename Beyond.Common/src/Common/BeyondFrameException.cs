/*
 * Defines a family of serializable exceptions that carry a numeric ErrorCode alongside the
 * message. CustomException is the base. Each subclass passes its message to the base constructor,
 * which sets the code to 1, and then overwrites it with its own value, so the code tells the
 * exception kind apart. The access and login kinds also carry redirect URLs, whose defaults come
 * from their single-argument constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Beyond.Common
{

    /// <summary>
    /// 自定义异常基类
    /// </summary>
    [Serializable]
    [DataContract()]
    public class CustomException : System.Exception
    {

        /// <summary>
        /// 错误代码
        /// 0：成功，1：其他，2：数据验证异常 3：运行异常 4：登录异常 5：权限异常
        /// </summary>
        private int _errorCode;
        /// <summary>
        /// Only code inside this assembly can set it. The parameterless and Exception-only
        /// constructors leave it at 0, and the message constructor sets it to 1.
        /// </summary>
        [DataMember()]
        public int ErrorCode
        {
            get { return _errorCode; }
            internal set { _errorCode = value; }
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public CustomException() : base() { }

        /// <summary>
        /// 带异常参数的构造函数
        /// </summary>
        /// <param name="ex"></param>
        public CustomException(Exception ex = null) : base("自定义的异常", ex) { }

        /// <summary>
        /// 带异常参数、提示信息的构造函数
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        public CustomException(string message, Exception ex = null) :
            base(message, ex)
        {
            this.ErrorCode = 1;
        }

        public CustomException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }


    /// <summary>
    /// 无权限异常
    /// </summary>
    [Serializable]
    [DataContract()]
    public class AccessDeniedException : CustomException
    {

        /// <summary>
        /// 错误跳转页面
        /// </summary>
        private string _errorUrl;
        [DataMember()]
        public string ErrorUrl
        {
            get { return _errorUrl; }
            private set { _errorUrl = value; }
        }

        /// <summary>
        /// 请求时的地址
        /// </summary>
        private string _requestUrl;
        [DataMember()]
        public string RequestUrl
        {
            get { return _requestUrl; }
            private set { _requestUrl = value; }
        }

        /// <summary>
        /// Chains to the full constructor with a fixed message, ErrorUrl "/Error.aspx" and an empty
        /// RequestUrl, so ErrorCode ends up as 5.
        /// </summary>
        public AccessDeniedException(Exception ex = null) : this("无权限访问", "/Error.aspx", "", ex) { }

        public AccessDeniedException(string message, string errorURL, string requestURL, Exception ex = null)
            : base(message, ex)
        {
            // Runs after the CustomException body has set 1, so the final code is 5.
            this.ErrorCode = 5;
            this.ErrorUrl = errorURL;
            this.RequestUrl = requestURL;
        }

    }


    /// <summary>
    /// 数据验证异常
    /// </summary>
    [Serializable]
    [DataContract()]
    public class DataValidateException : CustomException
    {

        public DataValidateException(Exception ex = null) : this("数据验证异常", ex) { }

        public DataValidateException(string message, Exception ex = null) :
            base(message, ex)
        {
            // Overwrites the base's 1, so validation failures carry code 2.
            this.ErrorCode = 2;
        }

    }




    /// <summary>
    /// 运行异常
    /// </summary>
    [Serializable]
    [DataContract()]
    public class ErrorException : CustomException
    {

        public ErrorException(Exception ex = null) : this("系统运行异常，请重试或与管理员联系！", ex) { }

        public ErrorException(string message, Exception ex = null) :
            base(message, ex)
        {
            // Overwrites the base's 1 with 3.
            this.ErrorCode = 3;
        }

    }




    /// <summary>
    /// 没有登录异常
    /// </summary>
    [Serializable]
    [DataContract()]
    public class LoginException : CustomException
    {

        /// <summary>
        /// 登录后跳转URL
        /// </summary>
        private string _returnUrl;
        [DataMember()]
        public string ReturnURL
        {
            get { return _returnUrl; }
            private set { _returnUrl = value; }
        }

        [DataMember()]
        public override string Message
        {
            get
            {
                // Returns the message passed to the constructor.
                return base.Message;
            }
        }

        /// <summary>
        /// Without a message, ReturnURL defaults to "/Error.aspx" and ErrorCode becomes 4 through
        /// the full constructor.
        /// </summary>
        public LoginException(Exception ex = null) : this("您还没有登录系统，或登录已经超时，请重新登录系统！", "/Error.aspx", ex) { }

        public LoginException(string message, string returnURL, Exception ex = null)
            : base(message, ex)
        {
            this.ErrorCode = 4;
            this.ReturnURL = returnURL;
        }

    }
}
