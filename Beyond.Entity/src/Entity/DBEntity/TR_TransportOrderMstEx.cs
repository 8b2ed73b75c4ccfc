/*
 * Holds a flat set of string values about a transport order as a BaseEntity subclass: delivery
 * codes, recipient name and mobile, an identity card value, user, product and express company
 * codes, and an address split into province, city, district and street. Unlike the table entities
 * beside it, it carries no TableMapping or ColumnMapping attributes. Each property is a bare get
 * and set over its own backing field, so a setter stores the value exactly as given, with no
 * SubStr limit and no OnPropertyChanged or OnMappingPropertyChanged call.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Declares no constructor, so every field starts as null until a caller assigns it, and
    /// nothing in the class fills, trims or checks the values.
    /// </summary>
    public class TR_TransportOrderMstEx : BaseEntity
    {
        /// <summary>
        /// Each property has one private string here, and reads and writes go straight through, so
        /// a null or empty value comes back unchanged.
        /// </summary>
        private string _osDeliveryCode;
        private string _trueName;
        private string _mobile;
        private string _transportOrderCode;
        private string _domesticDeliveryCode;
        private string _userCode;
        private string _idCard;
        private string _productCode;
        private string _expressCompanyCode;
        /// <summary>
        /// The address is kept in four separate parts and nothing here joins them, so a caller that
        /// needs one line must combine Province, City, District and Address itself.
        /// </summary>
        private string _province;
        private string _city;
        private string _district;
        private string _address;
        public string OSDeliveryCode
        {
            get
            {
                return _osDeliveryCode;
            }
            set
            {
                // This is a plain assignment with no notification hook, unlike the mapped
                // entities, so repeated or unchanged assignments cost nothing and raise nothing.
                _osDeliveryCode = value;
            }
        }
        public string TrueName
        {
            get
            {
                return _trueName;
            }
            set
            {
                _trueName = value;
            }
        }
        public string Mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
            }
        }

        public string TransportOrderCode
        {
            get
            {
                return _transportOrderCode;
            }
            set
            {
                _transportOrderCode = value;
            }
        }

        public string DomesticDeliveryCode
        {
            get
            {
                return _domesticDeliveryCode;
            }
            set
            {
                _domesticDeliveryCode = value;
            }
        }

        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }

        public string IDCard
        {
            get
            {
                return _idCard;
            }
            set
            {
                _idCard = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return _productCode;
            }
            set
            {
                _productCode = value;
            }
        }

        public string ExpressCompanyCode
        {
            get
            {
                return _expressCompanyCode;
            }
            set
            {
                _expressCompanyCode = value;
            }
        }

        public string Province
        {
            get
            {
                return _province;
            }
            set
            {
                _province = value;
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string District
        {
            get
            {
                return _district;
            }
            set
            {
                _district = value;
            }
        }

        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }
    }
}
