/*
 * Holds the four header values of an event (type, time, source and target), all as plain strings
 * with no parsing or validation, so the time stays in whatever text form it was given.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class eventHeader
    {
        private string _eventType;

        private string _eventTime;

        private string _eventSource;

        private string _eventTarget;
        #region Public Properties

        public string eventType
        {
            get { return _eventType; }

            set { _eventType = value; }

        }

        public string eventTime
        {
            get { return _eventTime; }

            set { _eventTime = value; }

        }

        public string eventSource
        {
            get { return _eventSource; }

            set { _eventSource = value; }

        }

        public string eventTarget
        {
            get { return _eventTarget; }

            set { _eventTarget = value; }

        }
        #endregion
    }
}
