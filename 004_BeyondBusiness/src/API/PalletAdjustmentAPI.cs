using Beyond.Business.Dapper;
using Beyond.Business.Log;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using Beyond.Business.SystemBase;
using Beyond.Business.Pda.BaseBlls;
using Beyond.Business.BaseModule.ReceiptsMnt.ReceiptsStorage;
using System.Linq.Expressions;
using QUADARIO.EntityDto;
using Beyond.Business.Common;

namespace Beyond.Business.API
{
    /// <summary>
    /// 托盘调整
    /// </summary>
    public class PalletAdjustmentAPI : BaseBLL
    {
        /// <summary>
        /// 托盘调整
        /// </summary>
        public PalletAdjustmentAPI()
        {
        }

        /// <summary>
        /// 托盘调整上架记录
        /// </summary>
        /// <returns></returns>
        public BaseResultDataEx ReassembleRecord(ReassembleRecordInfo infp)
        {
            BaseResultDataEx resultData = new BaseResultDataEx();
            var orderCode = (infp.orderCode ?? "").Replace("'", "''");
            var sql = string.Format(@"SELECT  b.BatchCode ,
                                            b.OrderCode ,
                                            e.ObjectName ,
                                            d.AreaCode ,
                                            a.ShelfCode ,
                                            b.TrayCode ,
                                            b.CreateTime ,
                                            c.UserCode,
                                    PalletDetailID
                                    FROM    dbo.Whr_PalletMstDetailTrack b WITH ( NOLOCK )
                                            LEFT JOIN dbo.Whr_Shelf a WITH ( NOLOCK ) ON b.ShelfID = a.ShelfID
                                            LEFT JOIN Whr_Area d WITH ( nolock ) ON a.AreaID = d.AreaID
                                            LEFT JOIN dbo.Sys_User c WITH ( NOLOCK ) ON b.CreateUser = c.UserID
                                            LEFT JOIN Tst_LogisticsCenter e WITH ( NOLOCK ) ON d.WarehouseID = e.ObjectID
                                    WHERE   b.Type = 2 and b.OrderCode = '{0}' order by CreateTime desc", orderCode);
            resultData.BoResult = DbHelper.SqlDapper<dynamic>(sql);
            resultData.Code = "1";
            resultData.Message = "success";
            return resultData;
        }
    }
}
