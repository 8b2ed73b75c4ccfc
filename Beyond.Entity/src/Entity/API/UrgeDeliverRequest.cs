using System;
using System.Collections.Generic;

namespace Beyond.Entity.API
{
	/// <summary>
	/// 催单请求参数
	/// </summary>
	public class UrgeDeliverRequest
	{
		/// <summary>
		/// 状态
		/// </summary>
		public int stauts;
		/// <summary>
		/// Each entry is a 64-bit id, and the list may be null because nothing initializes it.
		/// </summary>
		public List<Int64> urgeIdList;
		public int userId;
		public DateTime updateDate;
	}
}
