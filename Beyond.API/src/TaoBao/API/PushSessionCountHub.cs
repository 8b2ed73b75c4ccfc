/*
 * Keeps a running per-process total for each user and warehouse pair, and nothing here ever
 * removes or resets an entry.
 */
using System.Collections.Concurrent;

namespace Beyond.TaoBao.API
{
    /// <summary>
    /// 出库件数推送：按操作人和仓库累计本次登录出库的件数，供客户端的会话计数取用
    /// (原为 SignalR Hub；站点没有 SignalR 宿主，计数在进程内保存)
    /// </summary>
    public static class PushSessionCountHub
    {
        private static readonly ConcurrentDictionary<string, int> SessionCounts = new ConcurrentDictionary<string, int>();

        /// <summary>
        /// 给操作人在该仓库的会话计数加上 count，返回加后的件数
        /// </summary>
        public static int PushToClient(int userId, int warehouseId, int count)
        {
            // The key joins the two IDs, e.g. user 5 and warehouse 2 give "5_2". Pushing 3 then 4
            // returns 3 then 7.
            return SessionCounts.AddOrUpdate(userId + "_" + warehouseId, count, (key, old) => old + count);
        }
    }
}
