/*
 * Builds the rows the test classes need and writes each one through PDAApi. Each helper returns
 * either the stored entity with its new key or a token. Every code comes from Code, so each run
 * makes fresh rows and tests do not clear data between them. PaidParcel chains Order and Forecast,
 * edits both rows, and then reloads the parcel. The assembly attribute turns off xUnit's parallel
 * runs, so the test classes write to the shared store one at a time.
 */
using System;
using Beyond.Business.API;
using Beyond.Entity.DBEntity;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Beyond.Tests
{
    /// <summary>Rows the tests need, written through the program's own ORM, with codes unique per run.</summary>
    internal static class Rows
    {
        /// <summary>
        /// Appends the first ten hex digits of a new GUID in upper case. Code("TK") gives TK
        /// followed by ten characters from 0-9 and A-F, twelve in all, and Code("") gives only the
        /// ten digits.
        /// </summary>
        public static string Code(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(); }

        /// <summary>A partner platform (Pla_Platform) with one member on it; returns its token.</summary>
        public static string Platform(string key = null)
        {
            var api = new PDAApi();
            string token = Code("TK");
            // The key that AddReturnID returns links the member row below to this platform.
            int platform = api.AddReturnID(new Pla_Platform { Token = token, Key = key, DeleteUser = 0 });
            api.Add(new Mem_UserMst { UserCode = Code("P"), PlatformID = platform, DeleteUser = 0 });
            return token;
        }

        /// <summary>A received forecast (StatusFlag 1) with its detail row.</summary>
        public static TR_TransportFromMst Forecast(string storeCode = null, string orderCode = "", short status = 1)
        {
            var mst = new TR_TransportFromMst { OSDeliveryCode = Code("OS"), TransportOrderCode = orderCode, ForeignStoreCode = storeCode, StatusFlag = status, Weight = 1.5m, DeleteUser = 0, HKWarehouseInUser = 0 };
            // The new key is stored back on the entity so callers can filter and edit by
            // TransportFormMstID.
            mst.TransportFormMstID = new PDAApi().AddReturnID(mst);
            new PDAApi().Add(new TR_TransportFromDtl { TransportFormMstID = mst.TransportFormMstID });
            return mst;
        }

        /// <summary>
        /// An order with a fresh order code and domestic delivery code, weight 2 and the given
        /// PayFlag, with its key stored on the returned entity.
        /// </summary>
        public static TR_TransportOrderMst Order(short payFlag = 2)
        {
            var order = new TR_TransportOrderMst { TransportOrderCode = Code("TR"), DomesticDeliveryCode = Code("SF"), PayFlag = payFlag, Weight = 2m, StatusFlag = 1, DeleteUser = 0 };
            order.TransportOrderID = new PDAApi().AddReturnID(order);
            return order;
        }

        /// <summary>A paid order with its address and ID card, and one parcel of it (owner ownerId) on the given channel.</summary>
        public static TR_TransportFromMst PaidParcel(string channel, int ownerId = 0)
        {
            var order = Order(2);
            // Edit takes a new entity and a predicate and writes the receiver's name and mobile
            // onto the order matched by its key.
            new PDAApi().Edit(new TR_TransportOrderMst { TrueName = "张三", Mobile = "13800000000" }, (TR_TransportOrderMst a) => a.TransportOrderID == order.TransportOrderID);
            new PDAApi().Add(new TR_TransportOrderDtl { TransportOrderID = order.TransportOrderID, Province = "上海", City = "上海", District = "浦东", Address = "世纪大道1号", IDCard = "110101199001011234" });
            // The forecast carries the order's code, so the parcel and the order are joined both
            // by code and, after the next edit, by TransportOrderID.
            var mst = Forecast(null, order.TransportOrderCode);
            new PDAApi().Edit(new TR_TransportFromMst { ChannelCode = channel, UserCode = "U1", CreateUser = ownerId, TransportOrderID = order.TransportOrderID }, (TR_TransportFromMst a) => a.TransportFormMstID == mst.TransportFormMstID);
            // The edits went to the stored rows and not to mst, so the row is read back to return
            // the channel, owner and order link.
            return Reload(mst);
        }

        public static TR_TransportFromMst Reload(TR_TransportFromMst mst)
        {
            // Copies the key into a local, so the predicate closes over a value and not over the
            // passed entity.
            long? id = mst.TransportFormMstID;
            return new PDAApi().Get<TR_TransportFromMst>(a => a.TransportFormMstID == id);
        }
    }
}
