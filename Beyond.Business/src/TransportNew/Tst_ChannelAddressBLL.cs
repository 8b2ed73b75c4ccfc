/*
 * Loads a single channel address by its id.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json;
using Beyond.Connect;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Tst_ChannelAddressBLL类
    /// </summary>	
	public class Tst_ChannelAddressBLL : BaseBLL
    {
        public Tst_ChannelAddress GetEntity(long? ID)
        {
            // A null ID makes this comparison false, so null, zero and negative IDs all return
            // null without a query.
            if (ID > 0)
            {
                return Get<Tst_ChannelAddress>(a => a.id == ID);
            }

            return null;
        }

    }
}
