/*
 * Two independent optional date ranges, BeginDate/EndDate and BeginDate2/EndDate2, each typed
 * DateTime? so either end can be null. Nothing here links the pairs or requires the begin to
 * precede the end.
 */
using System;

namespace Beyond.Param.Admin
{
    public class SearchDateParam
    {
        private DateTime? beginDate;

        public DateTime? BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        private DateTime? endDate;

        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        private DateTime? beginDate2;

        public DateTime? BeginDate2
        {
            get { return beginDate2; }
            set { beginDate2 = value; }
        }
        private DateTime? endDate2;

        public DateTime? EndDate2
        {
            get { return endDate2; }
            set { endDate2 = value; }
        }
    }
}
