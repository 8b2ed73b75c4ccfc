/*
 * Plain data holder with no base class or mapping attributes: a SearchKeyword string and an Active
 * flag that is false until set.
 */
namespace Beyond.Entity.TransportNew
{
    public class CheckDowJonesByUserItem
    {
        private string _searchKeyword;
        private bool _active;

        public bool Active
        {
            get => 
                this._active;
            set => 
                this._active = value;
        }

        public string SearchKeyword
        {
            get => 
                this._searchKeyword;
            set => 
                this._searchKeyword = value;
        }
    }
}
