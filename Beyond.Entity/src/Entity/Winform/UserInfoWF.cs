/*
 * Keeps the current user's session data (name, password, IP, IDs, true name, error message,
 * warehouse ID and code) in static fields, so every caller in the application domain reads and
 * writes one shared copy. Getuser is an ordinary instance class with six of the same properties,
 * matching UserInfoWF by name and type, so its values can be assigned across property by property.
 * No method links the two classes. Nothing sets these fields for the caller, and there is no
 * locking: the last write wins and any later read sees it.
 */
using System;

namespace Beyond.Entity.Winform
{
    /// <summary>
    /// Being static, the class cannot be instantiated. Its values last as long as the application
    /// domain unless they are overwritten.
    /// </summary>
    public static class UserInfoWF
    {
        private static string m_Username;
        private static string m_Pwd;
        private static string m_IPstr;
        private static string m_UserID;
        /// <summary>
        /// An int field, so it reads 0 until assigned. The string fields read null until assigned.
        /// </summary>
        private static int m_UserIDNoMD5;
        private static string m_TrueName;
        private static string m_ErrMsg;
        private static Int32 m_WarehouseID;
        private static string m_WarehouseCode;

        /// <summary>
        /// ApiKey
        /// </summary>
        public static string ApiKey
        {
            // There is no setter, so this getter returns the same literal on every call and it
            // cannot be changed at run time.
            get
            {
                return "YOUR_API_KEY";
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public static string Username
        {
            get { return UserInfoWF.m_Username; }
            set { UserInfoWF.m_Username = value; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public static string Pwd
        {
            get { return UserInfoWF.m_Pwd; }
            set { UserInfoWF.m_Pwd = value; }
        }
        /// <summary>
        /// IP地址
        /// </summary>
        public static string IPstr
        {
            get { return UserInfoWF.m_IPstr; }
            set { UserInfoWF.m_IPstr = value; }
        }
        /// <summary>
        /// 获取MD5编码过的用户名
        /// </summary>
        public static string UserID
        {
            // Nothing is encoded here. The value is stored and returned unchanged, and it is a
            // string while UserIDNoMD5 is an int.
            get { return UserInfoWF.m_UserID; }
            set { UserInfoWF.m_UserID = value; }

        }
        /// <summary>
        /// 获取没有经过MD5编码过的用户名（ID号）
        /// </summary>
        public static Int32 UserIDNoMD5
        {
            get { return UserInfoWF.m_UserIDNoMD5; }
            set { UserInfoWF.m_UserIDNoMD5 = value; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public static string TrueName
        {
            get { return UserInfoWF.m_TrueName; }
            set { UserInfoWF.m_TrueName = value; }

        }
        /// <summary>
        /// 错误反馈类型
        /// </summary>
        public static string ErrMsg
        {
            // A shared static field, so a message set by one caller stays visible to all others
            // until it is overwritten.
            get { return UserInfoWF.m_ErrMsg; }
            set { UserInfoWF.m_ErrMsg = value; }

        }
        /// <summary>
        /// 用户所管辖仓库的仓库ID
        /// </summary>
        public static Int32 WarehouseID
        {
            // Int32 and int are the same type, so this matches Getuser.WarehouseID. It reads 0
            // until set.
            get { return UserInfoWF.m_WarehouseID; }
            set { UserInfoWF.m_WarehouseID = value; }
        }
        /// <summary>
        /// 用户所管辖仓库的仓库代码
        /// </summary>
        public static string WarehouseCode
        {
            get { return UserInfoWF.m_WarehouseCode; }
            set { UserInfoWF.m_WarehouseCode = value; }
        }
    }

    /// <summary>
    /// An instance type, so each object holds its own values, unlike the shared static state in
    /// UserInfoWF.
    /// </summary>
    public  class Getuser
    {
       private string m_UserID;
       private int m_UserIDNoMD5;
       private string m_TrueName;
       private string m_ErrMsg;
       /// <summary>
       /// Reads 0 until assigned, so a default instance cannot be told apart from warehouse ID 0.
       /// </summary>
       private int m_WarehouseID;
       private string m_WarehouseCode;
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }
        /// <summary>
        /// 获取没有经过MD5编码过的用户名（ID号）
        /// </summary>
        public int UserIDNoMD5
        {
            get { return m_UserIDNoMD5; }
            set { m_UserIDNoMD5 = value; }
        }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string TrueName
        {
            get { return m_TrueName; }
            set { m_TrueName = value; }
        }
        /// <summary>
        /// 错误反馈
        /// </summary>
         public string ErrMsg
        {
            get { return m_ErrMsg; }
            set { m_ErrMsg = value; }
        }
        /// <summary>
        /// 仓库id
        /// </summary>
        public int WarehouseID
        {
            get { return m_WarehouseID; }
            set { m_WarehouseID = value; }
        }
        /// <summary>
        /// 用户所管辖仓库的仓库代码
        /// </summary>
         public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set { m_WarehouseCode = value; }
        }

    }
}
