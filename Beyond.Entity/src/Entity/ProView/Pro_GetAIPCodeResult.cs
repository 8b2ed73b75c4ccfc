/*
 * Holds the single Code string of a stored-procedure result row as a serializable BaseEntity.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.ProView
{
	[Serializable]
	public class Pro_GetAIPCodeResult : BaseEntity
	{
		private String code;
		public String Code
		{
			get { return code; }
			set { code = value; }
		}
	}
}
