/*
 * Pairs a template tag name with its replacement text. SmtpMailToUser replaces each {TagName} in a
 * mail body with TagBody.
 */
using System;

namespace Beyond.Common
{
    [Serializable]
    public class EmailTagParam
    {
        public EmailTagParam()
        { }
        public EmailTagParam(string tagName, string tagBody):this()
        {
            TagName = tagName;
            TagBody = tagBody;
        }
        private string _tagName;
        public string TagName
        {
            get { return _tagName; }
            set { _tagName = value; }
        }
        private string _tagBody;
        public string TagBody
        {
            get { return _tagBody; }
            set { _tagBody = value; }
        }
    }
}
