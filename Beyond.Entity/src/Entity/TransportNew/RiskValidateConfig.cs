/*
 * Plain pair of ints, IssueID and CountNum, both 0 until set, with no base class, validation or
 * notifications.
 */
namespace Beyond.Entity.TransportNew
{
    public class RiskValidateConfig
    {
        private int _issueID;
        private int _countNum;

        public int CountNum
        {
            get => 
                this._countNum;
            set => 
                this._countNum = value;
        }

        public int IssueID
        {
            get => 
                this._issueID;
            set => 
                this._issueID = value;
        }
    }
}
