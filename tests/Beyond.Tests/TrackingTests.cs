/*
 * Checks the platform tracking query on its success path and its input checks. A platform token
 * from Rows.Platform is required, and the order is looked up by its domestic delivery code. The
 * tracking events are stored under the order code.
 */
using System;
using Beyond.API.API;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Platform tracking (GetTrackingOrder.GetTrackingOrders to TrackingAPI.GetTrackingOrdersOne, the token found by CommonBLL's T-SQL).</summary>
    public class TrackingTests
    {
        [Fact]
        public void GetTrackingOrders_lists_the_order_events_newest_first_by_its_domestic_waybill()
        {
            var order = Rows.Order();
            var api = new PDAApi();
            api.Add(new Tst_TrackingContent { OrderCode = order.TransportOrderCode, TrackingDate = new DateTime(2026, 3, 1, 8, 0, 0), TrackingContent = "In HK warehouse", TrackingTag = "IN", DeleteUser = 0 });
            api.Add(new Tst_TrackingContent { OrderCode = order.TransportOrderCode, TrackingDate = new DateTime(2026, 3, 2, 9, 30, 0), TrackingContent = "Left HK", TrackingTag = "OUT", TrackingCompany = "HK", DeleteUser = 0 });
            // The number is padded with spaces and still matches, so the query trims it before
            // looking up the order.
            var answer = new GetTrackingOrder().GetTrackingOrders(Rows.Platform(), " " + order.DomesticDeliveryCode + " ");
            Assert.Equal(2, answer.Data.TrackingList.Count);
            // The event added second has the later time, and it comes first in the list.
            Assert.Equal("Left HK", answer.Data.TrackingList[0].TrackingContent);
            // OccurDatetime is formatted as year-month-day hour:minute:second with dashes and
            // colons.
            Assert.Equal("2026-03-02 09:30:00", answer.Data.TrackingList[0].OccurDatetime);
            Assert.Equal("HK", answer.Data.TrackingList[0].OccurLocation);
            // OccurLocation comes from TrackingCompany and is empty when the event has none.
            Assert.Equal("", answer.Data.TrackingList[1].OccurLocation);
        }

        [Fact]
        public void GetTrackingOrders_checks_the_token_and_the_order_number()
        {
            var api = new GetTrackingOrder();
            // An empty token is refused with 130101 before the order number is checked. An empty
            // order number is refused with 130102.
            Assert.Equal("130101", api.GetTrackingOrders("", "X").ResponseCode);
            Assert.Equal("130102", api.GetTrackingOrders("T", "").ResponseCode);
            // A token found on no platform, here with a quote appended, gets the invalid-token
            // message.
            Assert.Equal("非法请求！请确认TOKEN正确！", api.GetTrackingOrders(Rows.Code("TK") + "'", "X").Message);
            // A valid token with an unknown number gets the no-tracking message.
            Assert.Equal("未查询到相关物流轨迹", api.GetTrackingOrders(Rows.Platform(), Rows.Code("NO")).Message);
        }
    }
}
