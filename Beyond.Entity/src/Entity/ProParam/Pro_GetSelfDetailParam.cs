/*
 * Passes a CarryPort integer to the Proc_GetSelfDetailList stored procedure, adding it to the
 * paging inherited from SPPagingEntity.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ProParam
{
	/// <summary>
	/// Proc_GetSelfDetailList
	/// </summary>
	[Serializable]
	[StoredProcedureMapping(Name = "Proc_GetSelfDetailList")]
	public class Pro_GetSelfDetailParam : SPPagingEntity
	{
		/// <summary>
		/// 自取货场地ID
		/// </summary>
		private int _carryPort;
		/// <summary>
		/// 自取货场地ID
		/// </summary>
		public int CarryPort
		{
			get { return _carryPort; }
			// There is no equality check, so every assignment, including 0 or a repeat, raises
			// OnMappingPropertyChanged.
			set { object old = _carryPort; _carryPort = value; base.OnMappingPropertyChanged("CarryPort", old, _carryPort); }
		}
	}
}
