/*
 * Maps a city code, held in CityCode, to the integer ID of one target warehouse.
 */
using System;

namespace Beyond.Param.Transport.A2ResoleConfig
{
    public class ResolveA2WarehouseConfig
    {
        /// <summary>
        ///  仓库
        /// </summary>
        public String CityCode { get; set; }

        /// <summary>
        /// 目标仓
        /// </summary>
        public Int32 WarehouseId { get; set; }
    }
}
