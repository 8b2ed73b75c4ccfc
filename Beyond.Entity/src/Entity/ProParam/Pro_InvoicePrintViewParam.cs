/*
 * Holds the Code string and UserId integer sent to the Pro_InvoicePrintView stored procedure,
 * alongside the paging of SPPagingEntity.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ProParam
{
	/// <summary>
	/// Pro_InvoicePrintView相关参数
	/// </summary>
	[Serializable]
	[StoredProcedureMapping(Name = "Pro_InvoicePrintView")]
	public class Pro_InvoicePrintViewParam : SPPagingEntity
	{
		/// <summary>
		/// 单号
		/// </summary>
		private string _code;
		/// <summary>
		/// 单号
		/// </summary>
		public string Code
		{
			get { return _code; }
			// Each set raises OnMappingPropertyChanged with no equality or null check, so null
			// passes through as given.
			set { object old = _code; _code = value; base.OnMappingPropertyChanged("Code", old, _code); }
		}
		/// <summary>
		/// 用户Id
		/// </summary>
		private int _userId;
		/// <summary>
		/// 用户Id
		/// </summary>
		public int UserId
		{
			get { return _userId; }
			// UserId is a plain int, so it reads 0 until set.
			set { object old = _userId; _userId = value; base.OnMappingPropertyChanged("UserId", old, _userId); }
		}
	}
}
