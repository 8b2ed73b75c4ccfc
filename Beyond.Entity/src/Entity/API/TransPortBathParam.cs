/*
 * Pairs a delivery channel's ID and name with a batch's ID and name, plus Success and Message
 * result fields, all as plain get/set properties over private fields with no logic.
 */
namespace Beyond.Entity.Api
{
    /// <summary>
    /// 派送方式与物流批次参数
    /// </summary>
    public class TransPortBathParam
    {
        /// <summary>
        /// 派送方式Id
        /// </summary>
        private int _transportChannelDefineId;

        /// <summary>
        /// The public names differ from the backing fields (ChannelID reads
        /// _transportChannelDefineId), so code that works by property name sees ChannelID, not the
        /// field name.
        /// </summary>
        public int ChannelID { get => _transportChannelDefineId; set => _transportChannelDefineId = value; }

        /// <summary>
        /// 派送方式名称
        /// </summary>
        private string _transportChannelName;

        public string ChannelName { get => _transportChannelName; set => _transportChannelName = value; }

        /// <summary>
        /// 物流批次Id
        /// </summary>
        private int _bathId;

        public int BathID { get => _bathId; set => _bathId = value; }

        /// <summary>
        /// 物流批次名称
        /// </summary>
        private string _bathName;

        public string BathName { get => _bathName; set => _bathName = value; }

        /// <summary>
        /// Success defaults to false, and Message to null, until they are set.
        /// </summary>
        private bool _Success;

        public bool Success { get => _Success; set => _Success = value; }

        private string _Message;

        public string Message { get => _Message; set => _Message = value; }
    }
}
