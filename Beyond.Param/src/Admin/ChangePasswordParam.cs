/*
 * Input for a password change: the user's numeric id with old and new password strings. Nothing
 * here compares or validates the two passwords.
 */
namespace Beyond.Param.Admin
{
    public class ChangePasswordParam
    {
        private int userID;

        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        private string oldPassword;

        public string OldPassword
        {
            get { return oldPassword; }
            set { oldPassword = value; }
        }
        private string newPassword;

        public string NewPassword
        {
            get { return newPassword; }
            set { newPassword = value; }
        }
    }
}
