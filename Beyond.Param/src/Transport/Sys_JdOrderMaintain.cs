/*
 * Holds an order code with its integer ID and a non-nullable pickup time.
 */
using System;

namespace Beyond.Param.Transport
{
    public class Sys_JdOrderMaintain
    {
        public int Id { get; set; }
        public string OrderCode { get; set; }
        public DateTime PickUpTime { get; set; }
    }
}
