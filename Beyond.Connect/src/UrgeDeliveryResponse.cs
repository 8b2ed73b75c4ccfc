/*
 * Bundles UrgeDelivery records with page count, total count and a paging flag.
 */
using System.Collections.Generic;

namespace Beyond.Connect
{
	public class UrgeDeliveryResponse
	{
		public List<UrgeDelivery> List;

		public int TotalPage;

		public int TotalCount;

		public bool AllowPaging;
	}
}
