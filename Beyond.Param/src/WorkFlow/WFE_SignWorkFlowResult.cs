/*
 * Reports the outcome of a sign operation as a success flag and a message. Success starts false
 * through its field initializer, so a result that is never set reads as a failure; Message starts
 * null.
 */
namespace Beyond.Param.WorkFlow
{
    /// <summary>
    /// 流程签收返回结果类
    /// </summary>
    public class WFE_SignWorkFlowResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }
        private bool _success = false;

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message 
        {
            get { return this._message; }
            set 
            { 
                this._message = value;
            }
        }
        private string _message;
    }
}
