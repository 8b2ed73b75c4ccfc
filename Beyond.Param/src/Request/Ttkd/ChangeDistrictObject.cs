/*
 * Three string properties, city, localName and ttkdName, whose lowercase names any name-based
 * serializer writes unchanged. Nothing links or checks them.
 */
using System;

namespace Beyond.Param.Request.Ttkd
{
    [Serializable]
    public class ChangeDistrictObject
    {
        private string _city;
        private string _localName;
        private string _ttkdName;

        /// <summary>
        /// Lowercase on purpose in effect: there are no attributes, so the property name is the
        /// serialized key.
        /// </summary>
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        public string localName
        {
            get { return _localName; }
            set { _localName = value; }
        }

        public string ttkdName
        {
            get { return _ttkdName; }
            set { _ttkdName = value; }
        }
    }
}
