/*
 * Groups a member's Mem_UserMst and Mem_UserDtl objects behind two plain settable properties, with
 * no change notification, table mapping or check linking them.
 */
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Member
{
    /// <summary>
    /// 个人信息
    /// </summary>
    public class PersonalInformation
    {
        /// <summary>
        /// 会员基本信息和会员明细信息
        /// </summary>
        private Mem_UserMst _userMst;
        public Mem_UserMst UserMST
        {
            get { return _userMst; }
            set { _userMst = value; }
        }
        private Mem_UserDtl _userDtl;
        public Mem_UserDtl UserDtl
        {
            get { return _userDtl; }
            set { _userDtl = value; }
        }

    }
}
