/*
 * Menu entry with an integer id and a string code; the id property's name is lowercase.
 */
namespace Beyond.Param.Admin
{
    public class PDAMenu
    {
        private int _id;
        private string _code;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
    }
}
