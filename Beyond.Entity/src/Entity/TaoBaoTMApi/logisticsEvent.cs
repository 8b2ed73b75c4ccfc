/*
 * Pairs an eventHeader with an eventBody; both start null and are held as the caller's references,
 * so changes made through either object show here.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class logisticsEvent
    {
        private eventHeader _eventHeader;

        private eventBody _eventBody;
        #region Public Properties

        public eventHeader eventHeader
        {
            get { return _eventHeader; }

            set { _eventHeader = value; }

        }

        public eventBody eventBody
        {
            get { return _eventBody; }
            set { _eventBody = value; }

        }
        #endregion
    }
}
