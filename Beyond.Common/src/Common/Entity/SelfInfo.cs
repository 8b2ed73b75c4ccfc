/*
 * Holds one pickup point's identifier and display name as plain settable strings. Both start as
 * null, and nothing checks their format or uniqueness.
 */
namespace Beyond.Common.Entity
{
    public class SelfInfo
    {
        /// <summary>
        /// 自提点ID
        /// </summary>
        private string _id;
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 自提点名称
        /// </summary>

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
