/*
 * Holds one trace entry, made of a time and a description, as two plain strings. The time is not
 * parsed here.
 */
namespace Beyond.TaoBao.Entity.TransportNew
{
    public class TransferTraceAPIData
    {
        string _time;
        /// <summary>
        /// 时间
        /// </summary>
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        string _context;
        /// <summary>
        /// 描述
        /// </summary>
        public string context
        {
            get { return _context; }
            set { _context = value; }
        }
    }
}
