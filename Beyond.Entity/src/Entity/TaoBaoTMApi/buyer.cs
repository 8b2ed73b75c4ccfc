namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 买家信息，包含多字符串集合
    /// </summary>
    public class buyer
    {
        /// <summary>
        /// 旺旺ID
        /// </summary>
        private string _wangwangId;

        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string _name;

        /// <summary>
        /// 收件人固定电话
        /// </summary>
        private string _phone;

        /// <summary>
        /// 收件人移动电话
        /// </summary>
        private string _mobile;

        /// <summary>
        /// 邮箱
        /// </summary>
        private string _email;

        /// <summary>
        /// 国家
        /// </summary>
        private string _country;

        /// <summary>
        /// 省份
        /// </summary>
        private string _province;

        /// <summary>
        /// 城市
        /// </summary>
        private string _city;

        /// <summary>
        /// 地区
        /// </summary>
        private string _district;

        /// <summary>
        /// 详细地址
        /// </summary>
        private string _streetAddress;

        /// <summary>
        /// 邮编
        /// </summary>
        private string _zipCode;

        /// <summary>
        /// 身份证
        /// </summary>
        private string _identityNumber;

        #region Public Properties

        /// <summary>
        /// 旺旺ID
        /// </summary>
        public string wangwangId
        {
            // Every buyer field is a plain string. Neither length nor format is checked here.
            get { return this._wangwangId; }
            set { this._wangwangId = value; }
        }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 收件人固定电话
        /// </summary>
        public string phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }

        /// <summary>
        /// 收件人移动电话
        /// </summary>
        public string mobile
        {
            get { return this._mobile; }
            set { this._mobile = value; }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string email
        {
            get { return this._email; }
            set { this._email = value; }
        }

        /// <summary>
        /// 国家
        /// </summary>
        public string country
        {
            get { return this._country; }
            set { this._country = value; }
        }

        /// <summary>
        /// 省份
        /// </summary>
        public string province
        {
            get { return this._province; }
            set { this._province = value; }
        }

        /// <summary>
        /// 城市
        /// </summary>
        public string city
        {
            get { return this._city; }
            set { this._city = value; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string District
        {
            get { return this._district; }
            set { this._district = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string streetAddress
        {
            get { return this._streetAddress; }
            set { this._streetAddress = value; }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public string zipCode
        {
            get { return this._zipCode; }
            set { this._zipCode = value; }
        }

        /// <summary>
        /// 身份证
        /// </summary>
        public string identityNumber
        {
            // This is personal identity data. It is stored and returned exactly as given, with no
            // masking.
            get { return this._identityNumber; }
            set { this._identityNumber = value; }
        }
        #endregion

    }
}
