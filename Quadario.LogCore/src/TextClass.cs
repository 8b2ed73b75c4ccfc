/*
 * Exercises both logging routes of TextBaseClass, writing one entry at each of the five levels,
 * both plain and formatted.
 */
using System;

namespace Quadario.LogCore
{
    public class TextClass : TextBaseClass
    {

        /// <summary>
        /// Uses the shared static logger, named after TextBaseClass. The first Loger access also
        /// registers the context delegate. Which of these entries actually appear depends on the
        /// levels enabled in the log4net configuration.
        /// </summary>
        public void act()
        {

            Loger.Info("测试");
            Loger.Warn("测试");
            Loger.Debug("测试");
            Loger.Error("测试");
            Loger.Fatal("测试");

            // The arguments fill the placeholders in order, so the message reads "format 123 "
            // followed by the current time in its default string form.
            Loger.InfoFormat("format {0} {1}", 123, System.DateTime.Now);
            Loger.WarnFormat("format {0} {1}", 123, System.DateTime.Now);
            Loger.DebugFormat("format {0} {1}", 123, System.DateTime.Now);
            Loger.ErrorFormat("format {0} {1}", 123, System.DateTime.Now);
            Loger.FatalFormat("format {0} {1}", 123, System.DateTime.Now);

        }


        public void act2()
        {

            // This wrapper is new and named after TextClass, so these entries carry that logger
            // name. Unlike Loger, this route does not register CustomLogInfo.CustomInfo.
            TrLog TrLoger = GetLoger(typeof(TextClass));
            TrLoger.Info("测试");
            TrLoger.Warn("测试");
            TrLoger.Debug("测试");
            TrLoger.Error("测试");
            TrLoger.Fatal("测试");

            TrLoger.InfoFormat("format {0} {1}", 123, System.DateTime.Now);
            TrLoger.WarnFormat("format {0} {1}", 123, System.DateTime.Now);
            TrLoger.DebugFormat("format {0} {1}", 123, System.DateTime.Now);
            TrLoger.ErrorFormat("format {0} {1}", 123, System.DateTime.Now);
            TrLoger.FatalFormat("format {0} {1}", 123, System.DateTime.Now);

        }

    }
}
