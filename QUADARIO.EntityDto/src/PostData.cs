using System;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Description: 存储接收请求实体
    /// </summary>
    [Serializable]
    public class PostData
    {
        /// <summary>
        /// 存储数据
        /// </summary>
        [Description("存储数据")]
        public  string PostSource { get; set; }

    }
}
