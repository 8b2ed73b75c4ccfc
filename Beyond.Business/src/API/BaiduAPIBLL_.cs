/*
 * Plain data holders for a translation reply: BaiduTranslateResult carries language codes, an
 * error code and message, the query text and an array of trans_result items, each pairing a src
 * string with a dst string. BaiduAPIBLL declares no members.
 */
using Beyond.Business.Common;
using Beyond.Entity.DBEntity.SystemBase;
using Hqew.DMSFrame.BLL;
using System.Linq;

namespace Beyond.Business.API
{
    public class BaiduAPIBLL
    {

    }

    /// <summary>
    /// One source and target text pair; both fields are plain strings with no checks on set.
    /// </summary>
    public class trans_result
    {
        private string _src;

        public string src
        {
            get { return _src; }
            set { _src = value; }
        }

        private string _dst;

        public string dst
        {
            get { return _dst; }
            set { _dst = value; }
        }
    }

    public class BaiduTranslateResult
    {
        private string _from;

        public string from
        {
            get { return _from; }
            set { _from = value; }
        }

        private string _to;

        public string to
        {
            get { return _to; }
            set { _to = value; }
        }

        private string _error_code;

        public string error_code
        {
            get { return _error_code; }
            set { _error_code = value; }
        }

        private string _error_msg;

        public string error_msg
        {
            get { return _error_msg; }
            set { _error_msg = value; }
        }

        private string _query;

        public string query
        {
            get { return _query; }
            set { _query = value; }
        }

        private trans_result[] _trans_result;

        /// <summary>
        /// Left null until set; no empty array is created by default.
        /// </summary>
        public trans_result[] trans_result
        {
            get { return _trans_result; }
            set { _trans_result = value; }
        }
    }
}
