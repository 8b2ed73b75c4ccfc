/*
 * Fixed names for six message exchanges and their queues, covering store-in, store tracking,
 * store-out, claims, track forecasts and forecast changes.
 */
using System;


namespace Beyond.Param.Enum
{
    /// <summary>
    /// Each exchange constant has a twin queue constant whose name differs only in the x or q
    /// segment, and each exchange constant sits next to its queue constant.
    /// </summary>
    public class EnumQueueName
    {
        public const string StoreInExchange = "trs-warehouse-rabbit-x-store-in";
        
        public const string StoreInQueue = "trs-warehouse-rabbit-q-store-in";

        //轨迹队列
        /// <summary>
        /// 入库轨迹交换机
        /// </summary>
        public const string StoreTrackExchange = "trs-warehouse-rabbit-x-store-track";
        /// <summary>
        /// 入库轨迹队列
        /// </summary>
        public const string StoreTrackQueue = "trs-warehouse-rabbit-q-store-track";

        //出库队列
        /// <summary>
        /// 出库交换机
        /// </summary>
        public const string StoreOutExchange = "trs-warehouse-rabbit-x-store-out";
        /// <summary>
        /// 出库队列
        /// </summary>
        public const string StoreOutQueue = "trs-warehouse-rabbit-q-store-out";

        //百世理赔队列
        public const string StoreClaimExchange = "trs-warehouse-rabbit-x-store-claim";
        public const string StoreClaimQueue = "trs-warehouse-rabbit-q-store-claim";


        //电子面单队列
        public const string TrackForecastExchange = "trs-warehouse-rabbit-x-trackForecast";
        public const string TrackForecastQueue = "trs-warehouse-rabbit-q-trackForecast";

        /// <summary>
        /// Forecast changes use a pair of their own, separate from the TrackForecast exchange and
        /// queue.
        /// </summary>
        public const string ModifyTrackForecastExchange = "trs-warehouse-rabbit-x-modifyTrackForecast";
        public const string ModifyTrackForecastQueue = "trs-warehouse-rabbit-q-modifyTrackForecast";
    }
}
