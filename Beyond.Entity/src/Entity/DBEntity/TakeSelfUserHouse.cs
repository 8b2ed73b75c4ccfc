/*
 * A plain data holder that pairs a person's ID, name and mobile with a warehouse's ID and name. It
 * has no base class, mapping attributes or change events, so each property simply reads and writes
 * its field.
 */
namespace Beyond.Entity.DBEntity
{
    public class TakeSelfUserHouse
    {
        /// <summary>
        /// Declared as a non-nullable int, so an unset ID reads as 0 instead of null, unlike the ID
        /// columns in the entity classes. TakeWhouseID behaves the same way.
        /// </summary>
        private int _TakeUserID;
        /// <summary>
        /// 代收人ID
        /// </summary>
        public int TakeUserID
        {
            get { return _TakeUserID; }
            set { _TakeUserID = value; }
        }

        private string _TakeUserName;

        /// <summary>
        /// 代收人用户名
        /// </summary>
        public string TakeUserName
        {
            get { return _TakeUserName; }
            set { _TakeUserName = value; }
        }

        private string _Mobile;
        /// <summary>
        /// 代收人手机号
        /// </summary>
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }


        private int _TakeWhouseID;
        /// <summary>
        /// 自提仓库ID
        /// </summary>
        public int TakeWhouseID
        {
            get { return _TakeWhouseID; }
            set { _TakeWhouseID = value; }
        }


        private string _TakeHouseName;

        /// <summary>
        /// 自提仓库名称
        /// </summary>
        public string TakeHouseName
        {
            get { return _TakeHouseName; }
            set { _TakeHouseName = value; }
        }

    }
}
