/*
 * Carries optional query values as public nullable fields that can stay unset, with paging
 * inherited from PagingEntity.
 */
using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Connect
{
	public class UrgeDeliveryRequest : PagingEntity
	{
		public string OSDeliveryCode;

		public string TransportOrderCode;

		public DateTime? StartTime;

		public DateTime? EndTime;

		public int? WarehouseID;

		public int? StateFlag;

		public int? CountryID;

		public int? UrgeState;
	}
}
