/*
 * Defines a BaseBLL subclass whose two private static members each return a decimal unchanged.
 */
using System;
using Hqew.DMSFrame.BLL;
using System.Linq.Expressions;

namespace Beyond.Business.TransportNew
{
    public class TR_TransportOrderNewBLL : BaseBLL
    {
        /// <summary>
        /// Delegate form of Identity, e.g. 4.5m maps to 4.5m.
        /// </summary>
        private static Func<decimal,decimal> identityConverter=x => x;

        public TR_TransportOrderNewBLL()
        {

        }

        private static decimal Identity(decimal x) => x;
    }
}
