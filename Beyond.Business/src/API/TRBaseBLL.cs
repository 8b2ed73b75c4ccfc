/*
 * Base class that adds a logger shared by all instances and subclasses.
 */
using Hqew.DMSFrame.BLL;
using Quadario.LogCore;

namespace Beyond.Business.API
{
    /// <summary>
    /// 业务基类：在BaseBLL之上带一个共用日志(Loger)
    /// </summary>
    public class TRBaseBLL : BaseBLL
    {
        private static TrLog _logger;

        /// <summary>
        /// 共用日志,第一次使用时创建
        /// </summary>
        public TrLog Loger
        {
            get
            {
                // It is created on first access and always tagged with TRBaseBLL, not the
                // subclass.
                if (_logger == null)
                    _logger = TrLog.GetTrLog(typeof(TRBaseBLL));
                return _logger;
            }
        }
    }
}
