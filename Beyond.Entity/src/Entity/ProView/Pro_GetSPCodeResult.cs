/*
 * A serializable BaseEntity row holding one Code string, which is set and read without change
 * notification.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.ProView
{
	[Serializable]
	public class Pro_GetSPCodeResult : BaseEntity
	{
		private String code;
		public String Code
		{
			get { return code; }
			set { code = value; }
		}
	}
}
