/*
 * Carries one free-form name/value pair for an item's OtherInfo element. With no XML attributes,
 * both properties serialize as child elements named after the properties.
 */
using System;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostOtherInfo
    {
        private string _FieldName;
        private string _FieldValue;

        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }

        public string FieldValue
        {
            get { return _FieldValue; }
            set { _FieldValue = value; }
        }
    }
}
