/*
 * Holds two int constants, valued 1 and 2.
 */
namespace Beyond.Entity.TransportNew
{
    public class DraneNorEventType
    {
        public const int 商家物流号 = 1;
        public const int 总单ID = 2;
    }
}
