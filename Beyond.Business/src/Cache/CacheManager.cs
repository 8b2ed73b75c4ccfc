/*
 * Serves reference tables from the database, each either queried fresh or kept in the shared
 * CacheStrategy under a "/Web/..." key for DefaultTimeOut (1800 for the agent number config). Each
 * list loader takes isFromCache: when true it calls CacheStrategy.GetOrAdd, whose factory calls
 * the same method with false, so the database query, a BaseBLL.GetList with a WhereClip filter,
 * lives only in the false branch and the call never loops back into the cache. Lookup helpers take
 * a full cached list and pick one row in memory, and GetCatList joins category config, catalog and
 * channels into a filtered catalog tree. Callers get whatever object the strategy returns; only
 * GetCountryArea copies its list before handing it out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Quadario.LogCore;
using Beyond.Entity.DBEntity.TransportNew;
using System.ServiceModel;
using Beyond.Entity.SystemBase;
using Beyond.Entity.DBEntity.Transport;
using BeyondV3.Utility;

namespace Beyond.Business.Cache
{
    /// <summary>
    /// 缓存管理器
    /// </summary>
    public partial class CacheManager
    {

        /// <summary>
        /// Path of the watch file that UpdateCacheWatchFile appends to; it stays empty until that
        /// method's first call builds it, and it is static, so every later call reuses the same
        /// path.
        /// </summary>
        private static string _file = "";

        /// <summary>
        /// 2 * 60 * 60 = 7200, which the trailing comment reads as two hours of seconds; the agent
        /// number config passes 1800 in the same unit, half an hour. Being a public const, the
        /// value is compiled into any other assembly that uses it, so a change reaches those only
        /// when they are rebuilt.
        /// </summary>
        public const int DefaultTimeOut = 2 * 60 * 60;//默认缓存有效时间2小时

        /// <summary>
        /// The keys this manager caches under all begin with this; the rest of the store is ASP.NET's own.
        /// </summary>
        public const string KeyPrefix = "/Web/";

        /// <summary>
        /// 获取缓存监视文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetCacheWatchFile()
        {
            // Returns null, so every GetOrAdd call in this class passes null as its watch-file
            // argument; the path that UpdateCacheWatchFile keeps in _file is not handed out here.
            return null;
        }

        /// <summary>
        /// Appends one timestamped line to cache.txt under ConfigHelper.ConfigPath, creating the
        /// directory on the first call; each call adds a line, and IO exceptions from the directory
        /// or file calls are not caught here and reach the caller.
        /// </summary>
        public static void UpdateCacheWatchFile()
        {
            // Only the first call builds the path and checks the directory; later calls go
            // straight to the append, so a directory removed after that first call is not
            // recreated.
            if (string.IsNullOrEmpty(_file))
            {
                string cpath = ConfigHelper.ConfigPath;
                // The separator is a literal backslash, so a ConfigPath of C:\cfg gives
                // C:\cfg\cache.txt; a ConfigPath that already ends in a backslash yields a doubled
                // separator.
                _file = cpath + "\\cache.txt";
                if (!System.IO.Directory.Exists(cpath))
                    System.IO.Directory.CreateDirectory(cpath);
            }

            // The line is the word update, a local-time stamp in the 19-character yyyy-MM-dd
            // HH:mm:ss format, a space and Environment.NewLine; AppendAllText creates the file if
            // it does not exist.
            System.IO.File.AppendAllText(_file, "update " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Environment.NewLine);
        }


        #region 缓存实例


        /// <summary>
        /// 当前缓存策略
        /// </summary>
        public static DefaultCacheStrategy CacheStrategy = new DefaultCacheStrategy();

        #endregion

        #region 系统类-通用 key-value缓存
        /// <summary>
        /// 获取key-value common配置
        /// </summary>
        /// <param name="kType"></param>
        /// <param name="key"></param>
        /// <returns></returns>

        public static Sys_KeyValueCommon GetKeyValueCommon(string kType, string key)
        {
            // Always reads the cached list whatever the caller needs; KType and Key must both
            // match with ordinal, case-sensitive string equality, the first match wins if several
            // rows share the pair, and a null or empty list, or no match, yields null.
            var allList = GetSysKeyValByAll(true);
            if (allList != null && allList.Count > 0)
                return allList.Where(x => x.KType == kType && x.Key == key).FirstOrDefault();
            return null;
        }
        #endregion

        #region 缓存主目录
        /// <summary>
        /// 获取货物类型配置
        /// </summary>
        /// <returns></returns>
        public static List<Beyond.Entity.DBEntity.Tst_WarehouseProductCategory> GetCataConfig(bool isFromCache = false)
        {
            // Product-category config rows, filtered to enabled ones; GetCatList reads this
            // through the cache to decide which catalogs and channels apply to a warehouse.
            List<Beyond.Entity.DBEntity.Tst_WarehouseProductCategory> list = null;
            if (isFromCache)
            {
                // The factory re-enters this method with isFromCache false, so a cache miss runs
                // the database branch below exactly as a direct uncached call would.
                list = CacheStrategy.GetOrAdd<List<Beyond.Entity.DBEntity.Tst_WarehouseProductCategory>>("/Web/Tst_WarehouseProductCategory", () =>
                {
                    return GetCataConfig(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
            {
                // Only rows with IsEnabled true are loaded, so disabled category rows never reach
                // the cache or GetCatList.
                WhereClip<Beyond.Entity.DBEntity.Tst_WarehouseProductCategory> where = new WhereClip<Beyond.Entity.DBEntity.Tst_WarehouseProductCategory>(s => s.IsEnabled == true);
                list = new BaseBLL().GetList(0, null, where);
            }
            return list;
        }

        /// <summary>
        /// 获取当前catalog目录
        /// </summary>
        /// <returns></returns>
        public static Tst_Catalog GetCatalog(Func<Tst_Catalog, bool> predicate, List<Tst_Catalog> list = null)
        {
            // Passing a list lets a caller fetch the catalog once and run many lookups against it;
            // with null it falls back to the full cached catalog, which holds every row, including
            // deleted or hidden ones, since GetCatalog loads without a filter. A null predicate
            // makes FirstOrDefault throw ArgumentNullException.
            list = list ?? GetCatalog(true);
            return list.FirstOrDefault(predicate);
        }

        /// <summary>
        /// 获取当前catalog目录
        /// 兼容新老数据
        /// </summary>
        /// <returns></returns>
        public static Tst_Catalog GetNewCatalog(string sCatalogCode, List<Tst_Catalog> list = null)
        {
            // Resolves a code to the new-style catalog: first a row with this code and IsNew true;
            // failing that, the old row with this code, followed through RelationID to the new row
            // whose CatalogID equals it; failing that, the old row itself. Example: code held only
            // by an old row with CatalogID 5 and RelationID 12 returns row 12 if it is marked new,
            // else row 5; null if no row has the code.
            list = list ?? GetCatalog(true);
            var cat = list.FirstOrDefault(o => o.CatalogCode == sCatalogCode && o.IsNew == true);
            if (cat == null)
            {
                var oldCat = list.FirstOrDefault(o => o.CatalogCode == sCatalogCode && o.IsNew == false);
                if (oldCat != null && oldCat.RelationID > 0)
                {
                    cat = list.FirstOrDefault(o => o.CatalogID == oldCat.RelationID && o.IsNew == true);
                }
                if (cat == null)
                    cat = oldCat;
            }
            return cat;
        }

        /// <summary>
        /// 获取当前catalog目录
        /// 兼容新老数据
        /// </summary>
        /// <returns></returns>
        public static Tst_Catalog GetNewCatalog(int sCatalogID, List<Tst_Catalog> list = null)
        {
            // Same three-step resolution as the code overload but keyed on CatalogID: a new row
            // with that ID, else the old row's RelationID target marked new, else the old row; a
            // RelationID not above zero skips straight to the old row.
            list = list ?? GetCatalog(true);
            Tst_Catalog cat = list.FirstOrDefault(o => o.CatalogID == sCatalogID && o.IsNew == true);
            if (cat == null)
            {
                var oldCat = list.FirstOrDefault(o => o.CatalogID == sCatalogID && o.IsNew == false);
                if (oldCat != null && oldCat.RelationID > 0)
                {
                    cat = list.FirstOrDefault(o => o.CatalogID == oldCat.RelationID && o.IsNew == true);
                }
                if (cat == null)
                    cat = oldCat;
            }
            return cat;
        }

        /// <summary>
        /// 获取当前catalog目录
        /// 兼容新老数据
        /// </summary>
        /// <returns></returns>
        public static Tst_Catalog GetNewCatalogByName(string sCatalogName, List<Tst_Catalog> list = null)
        {
            // Same resolution keyed on the exact catalog name; names are compared with ordinal,
            // case-sensitive equality, so differing case or padding finds nothing and the method
            // returns null.
            list = list ?? GetCatalog(true);
            var cat = list.FirstOrDefault(o => o.CatalogName == sCatalogName && o.IsNew == true);
            if (cat == null)
            {
                var oldCat = list.FirstOrDefault(o => o.CatalogName == sCatalogName && o.IsNew == false);
                if (oldCat != null && oldCat.RelationID > 0)
                {
                    cat = list.FirstOrDefault(o => o.CatalogID == oldCat.RelationID && o.IsNew == true);
                }
                if (cat == null)
                    cat = oldCat;
            }
            return cat;
        }



        /// <summary>
        /// 返回筛选后的catalog目录
        /// </summary>
        /// <returns></returns>
        public static List<Tst_Catalog> GetCatList(int warehoseId, int channelId,
                                                    int[] catIds,
                                                    ref List<Tst_TransportChannel> channels)
        {
            //筛选物品目录数据            
            var TC_CA = GetCataConfig(true).AsEnumerable();
            // The channel list is read in full here and filtered only at the end, when the ref
            // output is built.
            List<Tst_TransportChannel> TSTCH = GetAllTransportChannel(true);
            //查询仓库
            if (warehoseId > 0)
            {
                // TC_CA is a deferred query over the cached category list; each Where below adds a
                // condition, and nothing runs until the Select calls further down enumerate it. A
                // warehouse ID of zero or less applies no warehouse filter.
                TC_CA = TC_CA.Where(o => o.VirtualAddressID == warehoseId);
            }
            //筛选物品目录数据
            List<int?> channelIds = new List<int?>();
            // A positive channelId is both kept in the output channel set and used to narrow the
            // category rows; zero or less leaves all channels in play.
            if (channelId > 0)
            {
                // Added before the rows' own channel IDs, so the requested channel is in the
                // output set even when no category row uses it.
                channelIds.Add(channelId);
                TC_CA = TC_CA.Where(o => o.ChannelID == channelId);
            }
            if (catIds != null && catIds.Count() > 0)
            {
                // A row with a null CatalogID is compared as 0, so it passes only if the caller's
                // catIds contains 0; a null or empty catIds applies no catalog filter.
                TC_CA = TC_CA.Where(o => catIds.Contains(o.CatalogID ?? 0));
            }
            // The distinct channel IDs of the remaining rows join the set; the requested channel
            // may appear twice in it, which the later Contains check does not mind.
            channelIds.AddRange(TC_CA.Select(o => o.ChannelID).Distinct().ToList());
            // The distinct catalog IDs of the filtered category rows seed the catalog tree below.
            List<int?> catalogIds = TC_CA.Select(o => o.CatalogID).Distinct().ToList();
            // The full cached catalog, including deleted and hidden rows, which the filters below
            // drop.
            var catalogList = GetCatalog(true);

            // Keeps catalogs that are active (StatusFlag 1), undeleted (DeleteUser 0), have
            // HasShown 0 and are referenced by the filtered category rows; these are the leaves
            // whose ancestors the loop below adds.
            List<Tst_Catalog> resultData = catalogList
                .Where(o => o.StatusFlag == 1
                            && o.DeleteUser == 0
                            && o.HasShown == 0
                            && catalogIds.Contains(o.CatalogID)
                            ).ToList();//当前筛选目录
            //发现老目录数据有缺失的可能，如968，故这里将目录的全部父路径补全
            catalogIds = resultData.Where(o => o.ParentID != null && o.ParentID > 0).Select(o => o.ParentID).Distinct().ToList();
            // Climbs one level per pass: the parent IDs of the rows added in the previous pass are
            // looked up under the same filters and appended. Example: leaf 30 has parent 20, 20
            // has parent 10, 10 has parent 0; the passes fetch 20, then 10, then find no parent ID
            // above zero and stop.
            while (true)
            {
                // Ends when the last pass produced no parent IDs, either because its rows are top
                // level or because their parents failed the filters and so were not fetched.
                if (catalogIds == null || catalogIds.Count() < 1) break;
                // A parent that fails the filters stops the climb on that branch, so its own
                // ancestors are not added either.
                var otherData = catalogList.Where(o => o.StatusFlag == 1
                                                    && o.DeleteUser == 0
                                                    && o.HasShown == 0
                                                    && catalogIds.Contains(o.CatalogID)
                                                    ).ToList();
                // Computed from this pass's rows only, before they join resultData, so each pass
                // looks one level higher than the one before.
                catalogIds = otherData.Where(o => o.ParentID != null && o.ParentID > 0).Select(o => o.ParentID).Distinct().ToList();
                // Appended after the next parent IDs are taken, so resultData grows with each
                // ancestor level in turn.
                resultData.AddRange(otherData);
            }
            // Overwrites the caller's ref list whatever it held, with the top-level channels
            // (ParentChannelID 0) that are active, undeleted, shown on the front end and in the
            // collected channel set.
            channels = TSTCH.Where(o => o.DeleteUser == 0
                                        && o.StatusFlag == 1
                                        && o.HasFrontShow == true
                                        && o.ParentChannelID == 0
                                        && channelIds.Contains(o.ChannelID)
                                    ).ToList();
            // Holds the filtered leaves followed by their ancestors, level by level; with no
            // matching category rows both this list and the channel output are empty.
            return resultData;
        }
        #endregion

        #region 缓存虚拟地址

        /// <summary>
        /// 获取所有
        /// </summary>
        /// <param name="addressID"></param>
        /// <param name="isFromCache"></param>
        /// <returns></returns>
        public static Tst_VirtualAddress GetAllVirtualAddress(int? addressID, bool isFromCache = false)
        {
            // The bool argument picks the list overload; isFromCache defaults to false, so without
            // it each call queries the database for the whole table to return one row. Null is
            // returned for an empty list or no matching AddressID.
            var allList = GetAllVirtualAddress(isFromCache);
            if (allList != null && allList.Count > 0)
                return allList.FirstOrDefault(x => x.AddressID == addressID);
            return null;
        }
        #endregion

        #region 缓存渠道
        /// <summary>
        /// Looks up one channel by ID in the full channel list, which includes deleted and inactive
        /// channels because that loader has no filter; with the default isFromCache false each call
        /// is a fresh query.
        /// </summary>
        public static Tst_TransportChannel GetTransportChannel(int? channelID, bool isFromCache = false)
        {
            var allList = GetAllTransportChannel(isFromCache);
            if (allList != null && allList.Count > 0)
                return allList.FirstOrDefault(x => x.ChannelID == channelID);
            return null;
        }
        #endregion

        #region 缓存物流
        /// <summary>
        /// 所有物流
        /// </summary>
        /// <param name="isFromCache"></param>
        /// <returns></returns>
        public static List<Sys_LogisticsCompany> GetAllLogisticsCompany(bool isFromCache = false)
        {
            // Logistics companies not marked deleted (DeleteUser 0); the uncached branch queries
            // on every call.
            List<Sys_LogisticsCompany> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_LogisticsCompany>>("/Web/Sys_LogisticsCompany", () =>
                {
                    return GetAllLogisticsCompany(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
            {
                WhereClip<Sys_LogisticsCompany> where = new WhereClip<Sys_LogisticsCompany>(s => s.DeleteUser == 0);
                list = new BaseBLL().GetList(0, null, where);
            }
            return list;
        }

        #endregion

        #region 缓存自提点
        /// <summary>
        /// Finds the self-pickup warehouse whose ID equals addressID among undeleted rows;
        /// isFromCache defaults to false, so callers wanting the cached list must pass true.
        /// </summary>
        public static TR_TakeSelfWhouse GetTakeSelfWhouse(int? addressID, bool isFromCache = false)
        {
            var allList = GetTakeSelfWhouse(isFromCache);
            if (allList != null && allList.Count > 0)
                return allList.FirstOrDefault(x => x.ID == addressID);
            return null;
        }
        #endregion

        /// <summary>
        /// Agent number configs with ISEnable true, cached for 1800 rather than DefaultTimeOut, so
        /// changes to this table show up sooner than in the other lists.
        /// </summary>
        public static List<TR_AgentNumberSingleConfig> GetAgentNumberSingleConfig(bool isFromCache = false)
        {
            List<TR_AgentNumberSingleConfig> list = null;
            if (isFromCache)
            {
                // Same re-entry as the other loaders: the factory calls this method with
                // isFromCache false, which runs the query below.
                list = CacheStrategy.GetOrAdd<List<TR_AgentNumberSingleConfig>>("/Web/TR_AgentNumberSingleConfig", () =>
                {
                    return GetAgentNumberSingleConfig(isFromCache: false);
                }, 1800, GetCacheWatchFile());
            }
            else
            {
                WhereClip<TR_AgentNumberSingleConfig> where = new WhereClip<TR_AgentNumberSingleConfig>(s => s.ISEnable == true);
                list = new BaseBLL().GetList(0, null, where);
            }
            return list;
        }

        #region 获取费用计算相关表
        /// <summary>
        /// P1 获取报价规则
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelRule> GetChannelRules(bool isFromCache = true)
        {
            // The rule tables P1 to P14 default to isFromCache true, unlike the base-data loaders
            // that default to false; the empty list assigned here is replaced in both branches.
            // Every table in this group loads only rows with DeleteUser 0.
            var list = new List<BSR_ChannelRule>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelRule>>("/Web/BSR_ChannelRules", () =>
                {
                    return GetChannelRules(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelRule>(0, null, new WhereClip<BSR_ChannelRule>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P2 获取适合仓库
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelWarehouse> GetChannelWarehouses(bool isFromCache = true)
        {
            // P2 follows the P1 pattern under its own key; a caller passing false bypasses the
            // cache and gets a freshly queried list.
            var list = new List<BSR_ChannelWarehouse>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelWarehouse>>("/Web/BSR_ChannelWarehouses", () =>
                {
                    return GetChannelWarehouses(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelWarehouse>(0, null, new WhereClip<BSR_ChannelWarehouse>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P3 获取适合产品
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelProduct> GetChannelProducts(bool isFromCache = true)
        {
            // P3 follows the P1 pattern under its own key, with the same DeleteUser 0 filter.
            var list = new List<BSR_ChannelProduct>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelProduct>>("/Web/BSR_ChannelProducts", () =>
                {
                    return GetChannelProducts(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelProduct>(0, null, new WhereClip<BSR_ChannelProduct>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P4 获取适合用户
        /// </summary>
        /// <returns></returns>
        public static List<BSR_CustomerChannel> GetCustomerChannels(bool isFromCache = true)
        {
            // P4 follows the P1 pattern; the cached list is the whole undeleted table, and
            // per-customer matching is left to callers.
            var list = new List<BSR_CustomerChannel>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_CustomerChannel>>("/Web/BSR_CustomerChannels", () =>
                {
                    return GetCustomerChannels(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_CustomerChannel>(0, null, new WhereClip<BSR_CustomerChannel>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P5 获取目的地七级国家
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelCountryDestination> GetChannelCountryDestinations(bool isFromCache = true)
        {
            // P5 follows the P1 pattern under its own key.
            var list = new List<BSR_ChannelCountryDestination>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelCountryDestination>>("/Web/BSR_ChannelCountryDestinations", () =>
                {
                    return GetChannelCountryDestinations(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelCountryDestination>(0, null, new WhereClip<BSR_ChannelCountryDestination>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P6 目的地区域/偏远地区邮编
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelPostCode> GetChannelPostCodes(bool isFromCache = true)
        {
            // P6 follows the P1 pattern; the whole undeleted postcode table is held in memory
            // under one key.
            var list = new List<BSR_ChannelPostCode>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelPostCode>>("/Web/BSR_ChannelPostCodes", () =>
                {
                    return GetChannelPostCodes(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelPostCode>(0, null, new WhereClip<BSR_ChannelPostCode>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P7 中国省市配置
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelProvince> GetChannelProvinces(bool isFromCache = true)
        {
            // P7 follows the P1 pattern under its own key.
            var list = new List<BSR_ChannelProvince>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelProvince>>("/Web/BSR_ChannelProvinces", () =>
                {
                    return GetChannelProvinces(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelProvince>(0, null, new WhereClip<BSR_ChannelProvince>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P8 申报价值限制
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelDeclearValue> GetChannelDeclearValues(bool isFromCache = true)
        {
            // P8 follows the P1 pattern under its own key.
            var list = new List<BSR_ChannelDeclearValue>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelDeclearValue>>("/Web/BSR_ChannelDeclearValues", () =>
                {
                    return GetChannelDeclearValues(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelDeclearValue>(0, null, new WhereClip<BSR_ChannelDeclearValue>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P9 货品类别
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelCargoType> GetChannelCargoTypes(bool isFromCache = true)
        {
            // P9 follows the P1 pattern under its own key.
            var list = new List<BSR_ChannelCargoType>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelCargoType>>("/Web/BSR_ChannelCargoTypes", () =>
                {
                    return GetChannelCargoTypes(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelCargoType>(0, null, new WhereClip<BSR_ChannelCargoType>(s => s.DeleteUser == 0));

            return list;
        }
        /// <summary>
        /// P10 件数限制
        /// </summary>
        /// <returns></returns>
        public static List<BSR_ChannelCargoCount> GetChannelCargoCounts(bool isFromCache = true)
        {
            // P10 follows the P1 pattern under its own key.
            var list = new List<BSR_ChannelCargoCount>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<BSR_ChannelCargoCount>>("/Web/BSR_ChannelCargoCounts", () =>
                {
                    return GetChannelCargoCounts(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<BSR_ChannelCargoCount>(0, null, new WhereClip<BSR_ChannelCargoCount>(s => s.DeleteUser == 0));

            return list;
        }

        /// <summary>
        /// P14 渠道身份证加价率
        /// </summary>
        /// <returns></returns>
        public static List<Bsr_ChannelIDCardRate> GetChannelIDCardRates(bool isFromCache = true)
        {
            // P14 uses the same "/Web/BSR_" key prefix as the other rule tables even though its
            // entity type is spelled Bsr_.
            var list = new List<Bsr_ChannelIDCardRate>();
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Bsr_ChannelIDCardRate>>("/Web/BSR_ChannelIDCardRates", () =>
                {
                    return GetChannelIDCardRates(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Bsr_ChannelIDCardRate>(0, null, new WhereClip<Bsr_ChannelIDCardRate>(s => s.DeleteUser == 0));

            return list;
        }
        #endregion

        #region 缓存基础数据
        /// <summary>
        /// 所有通用key-value配置(未删除)
        /// </summary>
        public static List<Sys_KeyValueCommon> GetSysKeyValByAll(bool isFromCache = false)
        {
            // Shared source for GetKeyValueCommon and GetPelviRixKeyValueCommon, which both read
            // it through the cache.
            List<Sys_KeyValueCommon> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_KeyValueCommon>>("/Web/Sys_KeyValueCommon", () =>
                {
                    return GetSysKeyValByAll(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_KeyValueCommon>(0, null, new WhereClip<Sys_KeyValueCommon>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// PelviRix的key-value配置(KType:PelviRixData)
        /// </summary>
        public static List<Sys_KeyValueCommon> GetPelviRixKeyValueCommon()
        {
            // Always reads through the cache and matches KType with ordinal equality; unlike
            // GetKeyValueCommon it has no null check, so it expects the cached list to be
            // non-null, and Where throws ArgumentNullException otherwise.
            return GetSysKeyValByAll(true).Where(a => a.KType == "PelviRixData").ToList();
        }

        /// <summary>
        /// 所有物品目录(状态与删除标记由调用方筛选)
        /// </summary>
        public static List<Tst_Catalog> GetCatalog(bool isFromCache = false)
        {
            // No filter, so deleted and inactive catalogs are cached too; GetCatList and the
            // GetNewCatalog lookups work on this full list.
            List<Tst_Catalog> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Tst_Catalog>>("/Web/Tst_Catalog", () =>
                {
                    return GetCatalog(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Tst_Catalog>(0, null, new WhereClip<Tst_Catalog>());
            return list;
        }

        /// <summary>
        /// 所有渠道(状态与删除标记由调用方筛选)
        /// </summary>
        public static List<Tst_TransportChannel> GetAllTransportChannel(bool isFromCache = false)
        {
            // No filter here either; GetCatList keeps only active, undeleted, front-shown
            // top-level channels, while GetTransportChannel returns any row by ID.
            List<Tst_TransportChannel> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Tst_TransportChannel>>("/Web/Tst_TransportChannel", () =>
                {
                    return GetAllTransportChannel(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Tst_TransportChannel>(0, null, new WhereClip<Tst_TransportChannel>());
            return list;
        }

        /// <summary>
        /// 所有虚拟地址(仓库),未删除
        /// </summary>
        public static List<Tst_VirtualAddress> GetAllVirtualAddress(bool isFromCache = false)
        {
            // Undeleted warehouses, read by the GetAllVirtualAddress lookup overload.
            List<Tst_VirtualAddress> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Tst_VirtualAddress>>("/Web/Tst_VirtualAddress", () =>
                {
                    return GetAllVirtualAddress(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Tst_VirtualAddress>(0, null, new WhereClip<Tst_VirtualAddress>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 所有自提点,未删除
        /// </summary>
        public static List<TR_TakeSelfWhouse> GetTakeSelfWhouse(bool isFromCache = false)
        {
            // Undeleted self-pickup points, read by the GetTakeSelfWhouse lookup overload.
            List<TR_TakeSelfWhouse> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<TR_TakeSelfWhouse>>("/Web/TR_TakeSelfWhouse", () =>
                {
                    return GetTakeSelfWhouse(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<TR_TakeSelfWhouse>(0, null, new WhereClip<TR_TakeSelfWhouse>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 所有币种
        /// </summary>
        public static List<Sys_CurrencyType> GetAllCurrencyType(bool isFromCache = false)
        {
            // Every currency row, with no delete filter; GetCurrencyRateDict reads this uncached
            // when it builds its dictionary.
            List<Sys_CurrencyType> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_CurrencyType>>("/Web/Sys_CurrencyType", () =>
                {
                    return GetAllCurrencyType(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_CurrencyType>(0, null, new WhereClip<Sys_CurrencyType>());
            return list;
        }

        /// <summary>
        /// 所有汇率(未删除)
        /// </summary>
        public static List<Fin_ExchangeRate> GetAllExchangeRate(bool isFromCache = false)
        {
            // Undeleted exchange rates, whose currency IDs GetCurrencyRateDict turns into codes.
            List<Fin_ExchangeRate> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Fin_ExchangeRate>>("/Web/Fin_ExchangeRate", () =>
                {
                    return GetAllExchangeRate(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Fin_ExchangeRate>(0, null, new WhereClip<Fin_ExchangeRate>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 汇率字典,键为"源币种代码-目标币种代码"(如USD-CNY),值为汇率
        /// </summary>
        public static Dictionary<string, decimal> GetCurrencyRateDict(bool isFromCache = false)
        {
            // The cached entry is the built dictionary; the two lists it is built from are queried
            // uncached, so building it neither reads nor fills their own cache entries.
            Dictionary<string, decimal> dict = null;
            if (isFromCache)
            {
                dict = CacheStrategy.GetOrAdd<Dictionary<string, decimal>>("/Web/CurrencyRateDict", () =>
                {
                    return GetCurrencyRateDict(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
            {
                dict = new Dictionary<string, decimal>();
                // Every currency row is loaded once and scanned for each rate, so the cost grows
                // with rates times currencies.
                var currencyList = GetAllCurrencyType(false);
                foreach (var rate in GetAllExchangeRate(false))
                {
                    var from = currencyList.FirstOrDefault(a => a.CurrencyID == rate.CurrencyForm);
                    var to = currencyList.FirstOrDefault(a => a.CurrencyID == rate.CurrencyTo);
                    // A rate whose source or target ID has no currency row, or whose Rate is null,
                    // is skipped rather than stored as zero.
                    if (from == null || to == null || rate.Rate == null) continue;
                    // The indexer overwrites, so when two rows give the same pair the later row in
                    // query order wins; e.g. two rows for currency IDs 3 to 4 with codes EUR and
                    // GBP, rates 0.85 then 0.86, leave EUR-GBP at 0.86.
                    dict[from.CurrencyCode + "-" + to.CurrencyCode] = rate.Rate.Value;
                }
            }
            return dict;
        }

        /// <summary>
        /// 取号规则的品类限制,未删除
        /// </summary>
        public static List<Tr_ChannelCategoryLimit> GetChannelCategoryLimit(bool isFromCache = false)
        {
            // Undeleted category limits used by the number-assignment rules.
            List<Tr_ChannelCategoryLimit> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Tr_ChannelCategoryLimit>>("/Web/Tr_ChannelCategoryLimit", () =>
                {
                    return GetChannelCategoryLimit(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Tr_ChannelCategoryLimit>(0, null, new WhereClip<Tr_ChannelCategoryLimit>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 取号规则的省份限制,未删除
        /// </summary>
        public static List<Tr_ChannelProvinceLimit> GetChannelProvinceLimit(bool isFromCache = false)
        {
            // Undeleted province limits used by the number-assignment rules.
            List<Tr_ChannelProvinceLimit> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Tr_ChannelProvinceLimit>>("/Web/Tr_ChannelProvinceLimit", () =>
                {
                    return GetChannelProvinceLimit(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Tr_ChannelProvinceLimit>(0, null, new WhereClip<Tr_ChannelProvinceLimit>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// EMS台湾区域字典,未删除
        /// </summary>
        public static List<Sys_EmsTwDictionary> GetEmsTwDictionary(bool isFromCache = false)
        {
            // Undeleted rows of the EMS Taiwan area dictionary.
            List<Sys_EmsTwDictionary> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_EmsTwDictionary>>("/Web/Sys_EmsTwDictionary", () =>
                {
                    return GetEmsTwDictionary(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_EmsTwDictionary>(0, null, new WhereClip<Sys_EmsTwDictionary>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 启用的容器(袋子)配置,未删除
        /// </summary>
        public static List<Sys_ContainerConfig> GetContainerConfigList(bool isFromCache = false)
        {
            // Both conditions apply in the query, so a disabled container config is never cached
            // even if it is undeleted.
            List<Sys_ContainerConfig> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_ContainerConfig>>("/Web/Sys_ContainerConfig", () =>
                {
                    return GetContainerConfigList(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_ContainerConfig>(0, null, new WhereClip<Sys_ContainerConfig>(s => s.Status == true && s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 国家(顶级区域,ParentID=0),未删除
        /// </summary>
        public static List<Sys_Area> GetCountryArea(bool isFromCache = false)
        {
            List<Sys_Area> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_Area>>("/Web/Sys_Area_Country", () =>
                {
                    return GetCountryArea(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
                // 调用方会在返回的列表上插入"请选择"项,故返回副本以免改动缓存
                list = list == null ? null : new List<Sys_Area>(list);
            }
            else
                list = new BaseBLL().GetList<Sys_Area>(0, null, new WhereClip<Sys_Area>(s => s.ParentID == 0 && s.DeleteUser == 0));
            // The uncached branch already returns a list built by the query, so only the cached
            // branch needs the copy made above.
            return list;
        }

        /// <summary>
        /// 押金配置,键为系统编码(Sys_RushRewardsConfigConst),只取正常状态(StatusFlag=1)
        /// </summary>
        public static Dictionary<string, Sys_RushRewardsConfig> GetRushRewardsConfig(bool isFromCache = true)
        {
            // Unlike most base-data loaders this defaults to isFromCache true.
            Dictionary<string, Sys_RushRewardsConfig> dict = null;
            if (isFromCache)
            {
                dict = CacheStrategy.GetOrAdd<Dictionary<string, Sys_RushRewardsConfig>>("/Web/Sys_RushRewardsConfig", () =>
                {
                    return GetRushRewardsConfig(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
            {
                dict = new Dictionary<string, Sys_RushRewardsConfig>();
                // Only StatusFlag 1 is checked; there is no DeleteUser condition for this table.
                foreach (var item in new BaseBLL().GetList<Sys_RushRewardsConfig>(0, null, new WhereClip<Sys_RushRewardsConfig>(s => s.StatusFlag == 1)))
                {
                    // Rows with a null or empty SystemCode are dropped, and for a repeated code
                    // the first row in query order is kept while later ones are ignored, the
                    // reverse of the overwrite in GetCurrencyRateDict.
                    if (!string.IsNullOrEmpty(item.SystemCode) && !dict.ContainsKey(item.SystemCode))
                        dict.Add(item.SystemCode, item);
                }
            }
            return dict;
        }

        /// <summary>
        /// 系统京东用户配置
        /// </summary>
        public static List<Sys_JdUserConfig> GetSysJdConfigByAll(bool isFromCache = false)
        {
            // Loads every row with no filter and caches the whole table.
            List<Sys_JdUserConfig> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_JdUserConfig>>("/Web/Sys_JdUserConfig", () =>
                {
                    return GetSysJdConfigByAll(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_JdUserConfig>(0, null, new WhereClip<Sys_JdUserConfig>());
            return list;
        }
        /// <summary>
        /// 阿里SKU品类配置,未删除
        /// </summary>
        public static List<Lorlaria.Entity.DBEntity.Transport.Tr_AliSkuConfig> GetTr_AliSkuConfig(bool isFromCache = false)
        {
            // Undeleted SKU category configs, cached under "/Web/Tr_AliSkuConfig".
            List<Lorlaria.Entity.DBEntity.Transport.Tr_AliSkuConfig> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Lorlaria.Entity.DBEntity.Transport.Tr_AliSkuConfig>>("/Web/Tr_AliSkuConfig", () =>
                {
                    return GetTr_AliSkuConfig(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Lorlaria.Entity.DBEntity.Transport.Tr_AliSkuConfig>(0, null, new WhereClip<Lorlaria.Entity.DBEntity.Transport.Tr_AliSkuConfig>(s => s.DeleteUser == 0));
            return list;
        }

        /// <summary>
        /// 带邮编的地区(名称、名称路径、邮编),未删除
        /// </summary>
        public static List<Sys_AreaDTO> GetSys_AreaCommon(bool isFromCache = false)
        {
            // The cached value is the projected DTO list, not Sys_Area rows, so only name, name
            // path and postcode are kept in memory.
            List<Sys_AreaDTO> list = null;
            if (isFromCache)
            {
                list = CacheStrategy.GetOrAdd<List<Sys_AreaDTO>>("/Web/Sys_AreaCommon", () =>
                {
                    return GetSys_AreaCommon(isFromCache: false);
                }, DefaultTimeOut, GetCacheWatchFile());
            }
            else
                list = new BaseBLL().GetList<Sys_Area>(0, null, new WhereClip<Sys_Area>(s => s.DeleteUser == 0))
                    .Where(s => !string.IsNullOrEmpty(s.PostCode) && s.AreaName != null && s.NamePath != null)
                    .Select(s => new Sys_AreaDTO { PostCode = s.PostCode, NamePath = s.NamePath, AreaName = s.AreaName }).ToList();
            return list;
        }
        #endregion

        #region default
        /// <summary>
        /// 获取基于泛型的实例对象
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static object GetObject(string key)
        {
            // Passes the key straight to the strategy, so it must be the full key such as
            // "/Web/Tst_Catalog"; the caller has to cast the returned object to the type stored
            // under it.
            return CacheStrategy.GetObject(key);
        }
        /// <summary>
        /// 获取所有的key
        /// </summary>
        /// <returns></returns>
        public static List<string> GetKes()
        {
            // Returns whatever key list the strategy reports, without filtering by the "/Web/"
            // prefix.
            return CacheStrategy.GetKes();
        }

        /// <summary>
        /// 清空所有缓存
        /// </summary>
        public static void FlushAll()
        {
            // Clears every entry of this manager, and each list is then reloaded from the database
            // on its next cached read.
            CacheStrategy.FlushAll();
        }
        #endregion

    }
}
