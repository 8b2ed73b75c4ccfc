/*
 * Gives subclasses a shared logger through Loger, which on first access creates one static TrLog
 * and registers CustomLogInfo.GetInfo as the context provider; GetLoger builds a new TrLog per
 * call.
 */
using System;

namespace Quadario.LogCore
{
    public class TextBaseClass
    {


        private static TrLog _logger;

        public TrLog Loger
        {
            get
            {
                if (_logger == null)
                {
                    // DeclaringType inside this getter is TextBaseClass, so the shared logger is
                    // named after the base class for every subclass.
                    _logger = TrLog.GetTrLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
                    CustomLogInfo.CustomInfo = () =>
                    {
                        return CustomLogInfo.GetInfo();
                    };

                }
                return _logger;
            }
        }

        public TrLog GetLoger(System.Type type)
        {
            TrLog _logger = TrLog.GetTrLog(type);
            return _logger;
        }
    }


}
