/*
 * Reads a user's true name by user ID.
 */
namespace Beyond.TaoBao.Business.Admin
{
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Beyond.Entity.DBEntity;

    public class Adm_UserBLL : BaseBLL
    {
        /// <summary>
        /// 按用户ID取用户的真实姓名，用户不存在时为空
        /// </summary>
        public string GetTrueNameByUser_ID(int userID)
        {
            // Get returns a single matching row, or null when no user has that ID.
            Adm_User user = Get<Adm_User>(new WhereClip<Adm_User>(a => a.UserID == userID));
            // A missing user gives null rather than an empty string, so callers must handle null.
            return user == null ? null : user.TrueName;
        }
    }
}
