namespace Beyond.Param.Enum
{
    /// <summary>
    /// 数据同步系统操作系统
    /// </summary>
    public enum DataSyncWarehouse
    {
        /// <summary>
        /// 操作来至-入库
        /// </summary>
        WAREHOUSE_IN = 0,

        /// <summary>
        /// 操作来至-认领
        /// </summary>
        WAREHOUSE_CLAIM = 1,

        /// <summary>
        /// 操作来至-打印
        /// </summary>
        WAREHOUSE_PRINT = 2,

        /// <summary>
        /// 操作来至-出库
        /// </summary>
        WAREHOUSE_OUT = 3,

        // The names DataSyncToSG switches on, one for each operation above.
        DataSyncWarehouseIn = WAREHOUSE_IN,
        DataSyncWarehouseClaim = WAREHOUSE_CLAIM,
        DataSyncWarehousePrint = WAREHOUSE_PRINT,
        DataSyncWarehouseOut = WAREHOUSE_OUT
    }
}
