/*
 * Login input carrying a user id, a name, a password, the client IP and a second password value,
 * all as plain get/set pairs with no validation.
 */
namespace Beyond.Param.Admin
{
    public class LoginParam
    {
        private int userId;
        private string userName;
        private string password;
        private string ip;

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// Held apart from Password, so the two strings can differ, and nothing in this class links
        /// them.
        /// </summary>
        private string realPassword;
        public string RealPassword
        {
            get { return realPassword; }
            set { realPassword = value; }
        }
    }
}
