/*
 * Extends the Log_EmailQueue entity with four extra send options: an immediate-send flag, a send
 * type code, a related template ID and a list of tag-and-variable pairs. Each option is a plain
 * backed property with no validation, so the flag starts false, the type starts 0 and the
 * reference members start null.
 */
using System;
using System.Collections.Generic;
using Beyond.Common;

namespace Beyond.Param.Log
{
    /// <summary>
    /// 实体类--EX
    /// </summary>
    [Serializable]
    public class Log_EmailQueueEX : Beyond.Entity.DBEntity.Log_EmailQueue
    {
        /// <summary>
        /// 是否立即发送
        /// </summary>
        private bool _SendNow;
        public bool SendNow
        {
            get { return _SendNow; }
            set { _SendNow = value; }
        }

        /// <summary>
        /// 发送的邮件类型
        /// </summary> 
        private int _SendType;
        public int SendType
        {
            get { return _SendType; }
            set { _SendType = value; }
        }

        /// <summary>
        /// 相关的模板ID
        /// </summary> 
        private string _RelateTemplateID;
        public string RelateTemplateID
        {
            get { return _RelateTemplateID; }
            set { _RelateTemplateID = value; }
        }

        /// <summary>
        /// 标签和变量
        /// </summary>
        private List<EmailTagParam> _TagParam;
        /// <summary>
        /// This starts as null, so a caller must assign a list before adding tags to it.
        /// </summary>
        public List<EmailTagParam> TagParam
        {
            get { return _TagParam; }
            set { _TagParam = value; }
        }
    }
}
