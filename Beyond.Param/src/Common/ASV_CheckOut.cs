/*
 * Holds one customs clearance feedback record: its id, the transport order code it links to, the
 * clearance piece number, a Guid link, and who created and last changed it and when. The class is
 * marked [Serializable] and keeps its values in plain private fields rather than auto-properties.
 * Binary serialization writes those fields by name, so renaming a field changes the serialized
 * form.
 */
using System;

namespace Beyond.Param.Common
{
    /// <summary> 清关订单反馈信息 </summary>
    [Serializable]
    public class ASV_CheckOut
    {
        /// <summary>自增主键 </summary>
        private int _co_id;

        /// <summary>与Logistic_TransportOrder表关联 代理商:TO_Code 非代理商:TO_JobNo </summary>
        private string _to_code;

        /// <summary>清关件号 </summary>
        private string _co_serverhawb;

        /// <summary>与DMSBaseData关联 </summary>
        private Guid _dB_ID;

        /// <summary>创建时间 </summary>
        private DateTime _co_CreateTime;

        /// <summary>创建人 </summary>
        private int _co_CreateUserID;

        /// <summary>最后修改时间 </summary>
        private DateTime _co_UpdateTime;

        /// <summary>最后修改人 </summary>
        private int _co_UpdateUserID;

        #region 获取/设置 字段值
        /// <summary>自增主键 </summary>
        public int CO_ID
        {
            // An int that reads 0 on a new instance until a value is assigned.
            get { return _co_id; }
            set { _co_id = value; }
        }
        /// <summary>与Logistic_TransportOrder表关联 代理商:TO_Code 非代理商:TO_JobNo </summary>
        public string TO_Code
        {
            get { return _to_code; }
            set { _to_code = value; }
        }
        /// <summary>清关件号 </summary>
        public string CO_ServerHawb
        {
            get { return _co_serverhawb; }
            set { _co_serverhawb = value; }
        }
        /// <summary>与DMSBaseData关联 </summary>
        public Guid DB_ID
        {
            // Reads Guid.Empty until assigned.
            get { return _dB_ID; }
            set { _dB_ID = value; }
        }
        /// <summary>创建时间 </summary>
        public DateTime CO_CreateTime
        {
            // Reads DateTime.MinValue until assigned. Nothing in this class stamps the current
            // time.
            get { return _co_CreateTime; }
            set { _co_CreateTime = value; }
        }

        /// <summary>创建人 </summary>
        public int CO_CreateUserID
        {
            get { return _co_CreateUserID; }
            set { _co_CreateUserID = value; }
        }

        /// <summary>最后修改时间 </summary>
        public DateTime CO_UpdateTime
        {
            // Also DateTime.MinValue until set. Nothing here keeps it at or after CO_CreateTime,
            // or updates it when other members change.
            get { return _co_UpdateTime; }
            set { _co_UpdateTime = value; }
        }

        /// <summary>最后修改人 </summary>
        public int CO_UpdateUserID
        {
            get { return _co_UpdateUserID; }
            set { _co_UpdateUserID = value; }
        }
        #endregion
    }
}
