/*
 * Holds one entry of a transport's logistics track, as listed in
 * TransportDetailDTO.TransportLogistics, with plain pass-through properties and no logic.
 */
namespace Beyond.ViewEntity
{
    /// <summary>
    /// 新版首页-物流轨迹
    /// </summary>
    public class TransportLogistic
    {
        
        /// <summary>
        /// HappenTime is kept as text, not as a DateTime, so nothing in this class parses it, and
        /// sorting entries by it compares strings.
        /// </summary>
        private string _HappenTime;
        
        private string _StateName;
        
        /// <summary>
        /// Step is an int that starts at 0.
        /// </summary>
        private int _Step;
        
        public string HappenTime
        {
            get
            {
                return this._HappenTime;
            }
            set
            {
                this._HappenTime = value;
            }
        }
        
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                this._StateName = value;
            }
        }
        
        public int Step
        {
            get
            {
                return this._Step;
            }
            set
            {
                this._Step = value;
            }
        }
    }
}
