/*
 * Holds a list of data entries, each with four strings named key, packageCode, package and result;
 * no type here validates or fills them.
 */
using System.Collections.Generic;

namespace Beyond.Business.API
{
    public class TTKD
    {
        /// <summary>
        /// Null until assigned; the private field and its element type share the lower-case name
        /// data.
        /// </summary>
        private List<data> data;
        public List<data> Data
        {
            get { return data; }
            set { data = value; }
        }
    }

    public class data
    {
      private string _key;

        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        private string _packageCode;
        public string packageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }
        private string _package;
        public string package
        {
            get { return _package; }
            set { _package = value; }
        }
        private string _result;
        public string result
        {
            get { return _result; }
            set { _result = value; }
        }
    }

}
