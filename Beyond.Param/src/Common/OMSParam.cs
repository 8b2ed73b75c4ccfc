using System;

namespace Beyond.Param.Common
{
    /// <summary>
    /// OMS 接口使用的传入参数
    /// </summary>
    public class OMSParam
    {
        /// <summary>
        /// 凭证,和登录验证无关,此处用来绑定外部账号和Beyond系统账号
        /// </summary>
        public String Token
        {
            // Binds an outside account to a Beyond account; it is not a login credential.
            get; set;
        }


        /// <summary>
        /// 仓库名字,这个仓库名字就是针对这个账号能看到的仓库
        /// </summary>
        public String Warehouse
        {
            get; set;
        }
        /// <summary>
        /// 物流商家简称,可以理解为物流商的编码
        /// </summary>
        public String Product
        {
            get; set;
        }

        /// <summary>
        /// 省地址
        /// </summary>
        public String Province
        {
            get; set;
        }

        /// <summary>
        /// 市地址
        /// </summary>
        public String City
        {
            get; set;
        }
        /// <summary>
        /// 县
        /// </summary>
        public String District
        {
            get; set;
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public String PostCode
        {
            get; set;
        }

        /// <summary>
        /// 品类,OMS中品类不能重复因此允许用字符串
        /// </summary>
        public String[] CategeoryArray
        {
            // Entries are plain strings, relying on category names being unique; nothing here
            // removes duplicates, and null or an empty array are both allowed.
            get; set;
        }

        /// <summary>
        /// 用户手机号
        /// </summary>
        public String Mobile
        {
            get; set;
        }

        /// <summary>
        /// 用户名称
        /// </summary>
        public String Consignee
        {
            get; set;
        }

        /// <summary>
        /// 用户的详细地址
        /// </summary>
        public String Address
        {
            get; set;
        }

        /// <summary>
        /// 用户这一单的唯一识别,在A001很可能就是在B接口能看到的ForwardRef
        /// </summary>
        public String ShipperOrderNo
        {
            get; set;
        }

        /// <summary>
        /// 身份证
        /// </summary>
        public String IdCard
        {
            get; set;
        }
    }
}
