/*
 * Wraps a one-column result with a Code string. Its setter is a plain assignment that raises no
 * BaseEntity change events.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.ProView
{
	/// <summary>
	/// Pro_GetExpressBillCodeResult相关返回数据
	/// </summary>
	[Serializable]
	public class Pro_GetExpressBillCodeResult : BaseEntity
	{
        private String code;
        public String Code
        {
            get { return code; }
            set { code = value; }
        }
	}
}
