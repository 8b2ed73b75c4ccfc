/*
 * Attribute that can mark any code element with a plug-in name, plus optional version, author and
 * DLL file name.
 */
using System;

namespace Beyond.Common
{
    [AttributeUsage(AttributeTargets.All)]
    public class SmtpEmailAttribute : System.Attribute
    {
        private string _plugInName;
        private string _version = null;
        private string _author = null;
        private string _dllFileName = null;

        /// <summary>
        /// Only the name is set here. Version, Author and DllFileName stay null unless given as
        /// named arguments, e.g. [SmtpEmail("x", Version = "1")].
        /// </summary>
        public SmtpEmailAttribute(string Name)
            : base()
        {
            _plugInName = Name;
        }

        public string PlugInName
        {
            get { return _plugInName; }
            set { _plugInName = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
        public string DllFileName
        {
            get { return _dllFileName; }
            set { _dllFileName = value; }
        }
    }
}
