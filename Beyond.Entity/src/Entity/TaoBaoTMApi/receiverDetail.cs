/*
 * Describes the receiver of a shipment as eleven string properties. Each property only stores and
 * returns its private field, with no checking, trimming or formatting. The lowercase property
 * names match the other types in this namespace, such as senderDetail and tradeOrder. The field
 * set differs from senderDetail: the receiver has code and district, while the sender has
 * wangwangId and no district.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 收件人信息
    /// </summary>
    public class receiverDetail
    {
        /// <summary>
        /// Every field starts as null, and no setter rejects null or empty input, so a receiver
        /// built field by field may lack any part of its contact or address data.
        /// </summary>
        private string _code;
        private string _name;
        private string _phone;
        /// <summary>
        /// phone and mobile are separate fields, so one can be set while the other stays null.
        /// </summary>
        private string _mobile;
        private string _email;
        private string _country;
        private string _province;
        private string _city;
        /// <summary>
        /// This district level sits between city and streetAddress. senderDetail has no counterpart
        /// for it, so a sender address cannot carry it.
        /// </summary>
        private string _district;
        private string _streetAddress;
        private string _zipCode;

        #region Public Properties

        /// <summary>
        /// 收件人编码
        /// </summary>
        public string code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 固定电话
        /// </summary>
        public string phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }

        /// <summary>
        /// 移动电话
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
        public string district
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
        #endregion
    }
}
